using UnityEngine;

public partial class UI_GetItem
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the item list's cells are item views (OnRenderItem).
	/// </summary>
	static UI_GetItem()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_GetItem)] = panel =>
			panel.transform.Find("ItemScroll/Viewport/SrcPrefab").gameObject.AddComponent<ItemView>();
	}
}
