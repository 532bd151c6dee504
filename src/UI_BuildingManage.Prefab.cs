using UnityEngine;

public partial class UI_BuildingManage
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the page tabs (TogKeyInfo, TogKeyShop, TogKeyUpgrade and
	/// TogKeyRemove: keys 0, 1, 3 and 4), the buttons whose clicks OnClick tells apart by name, on
	/// the pages that the code finds them on, the book room's book info with two rows of page icons, five each, a
	/// page an icon, and its mending progress filling a bar of its own (UpdateBookCollectionRoomInfo), a resident's,
	/// an operator's and a shop manager's name, age and gender (and behavior) in the character info hidden for an empty
	/// slot (DisplayResident, ResidentView), and the name input's
	/// end of edit wired to Rename.
	/// </summary>
	static UI_BuildingManage()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_BuildingManage)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "ToggleHolder", 2, TogKeyInfo);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "ToggleHolder", 2, TogKeyUpgrade);
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "FixedBuildingInfo/Rename", "MakeItem", "ExpandInfoPage/ExpandQuickSelectBtn", "BuildingInfoPage/ResidentViewQuickBtn",
				"ConfirmBtn", "CancelBtn", "RepairBuildingBtn", "Close", "RefineEntry");
			foreach (string button in new[] { "ShopQuickSelectBtn", "QuickCollectItemBtn", "QuickSoldCollectBtn", "QuickRecruitPeopleBtn", "FirstPageBtn", "PageUpBtn", "PageDownBtn", "LastPageBtn" })
				NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "ShopInfoPage/" + button);
			panel.transform.Find("ShopInfoPage/ProgressImg/ProgressImgFill");
			foreach (string part in new[] { "Name", "Age", "Gender" })
				panel.transform.Find("ResidentViewNew/CharInfoHolder/" + part);
			foreach (string holder in new[] { "ExpandManpowerHolder", "ShopInfoPage/ShopManpowerHolder" })
				for (int i = 0; i < 3; i++)
					foreach (string part in new[] { "Name", "Age", "Gender", "Behavior" })
						panel.transform.Find(holder).GetChild(i).Find("CharInfoHolder/" + part);
			UnityEditor.Events.UnityEventTools.AddVoidPersistentListener(panel.transform.Find("FixedBuildingInfo/CustomNameInput").GetComponent<TMPro.TMP_InputField>().onEndEdit,
				((UI_BuildingManage)panel).Rename);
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
