public partial class UI_MessageWindow
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the confirm button and the click-anywhere area, the two
	/// buttons OnClick tells apart by name, each closing the window.
	/// </summary>
	static UI_MessageWindow()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_MessageWindow)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "BtnConfirm", "ClickToHide");
	}
}
