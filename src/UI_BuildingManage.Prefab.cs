using UnityEngine;

public partial class UI_BuildingManage
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the book room's book info holds two rows of page
	/// icons, five each, a page an icon (UpdateBookCollectionRoomInfo).
	/// </summary>
	static UI_BuildingManage()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_BuildingManage)] = panel =>
		{
			Transform bookInfo = panel.transform.Find("ShopInfoPage/BookInfo");
			foreach (string row in new[] { "OldPageInfo", "NewPageInfo" })
				for (int i = 0; i < 5; i++)
				{
					GameObject page = new GameObject($"{row}_{i}");
					page.transform.SetParent(bookInfo, false);
					page.AddComponent<CImage>();
				}
		};
	}
}
