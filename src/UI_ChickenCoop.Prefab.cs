public partial class UI_ChickenCoop
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the view's toggle group with its big (0) and small (1)
	/// view, the button OnClick tells apart by name, and the feed button wired to FeedChicken.
	/// </summary>
	static UI_ChickenCoop()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_ChickenCoop)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "ToggleGroup", 2);
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "Close");
			panel.transform.Find("FeedButton").GetComponent<CButton>().onClick.AddListener(((UI_ChickenCoop)panel).FeedChicken);
		};
	}
}
