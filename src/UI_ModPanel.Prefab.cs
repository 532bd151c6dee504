public partial class UI_ModPanel
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the close button, whose click OnClick tells apart by name.
	/// </summary>
	static UI_ModPanel()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_ModPanel)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "CloseBtn");
	}
}
