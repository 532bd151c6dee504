public partial class UI_ChickenCoop
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the view's toggle group with its big (0) and small (1)
	/// view, and the buttons OnClick tells apart by name.
	/// </summary>
	static UI_ChickenCoop()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_ChickenCoop)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "ToggleGroup", 2);
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "Close", "FeedButton");
		};
	}
}
