public partial class UI_Legacy
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the button OnClick tells apart by name.
	/// </summary>
	static UI_Legacy()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_Legacy)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "ButtonConfirm");
	}
}
