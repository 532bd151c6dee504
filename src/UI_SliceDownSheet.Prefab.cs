public partial class UI_SliceDownSheet
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons whose clicks OnClick tells apart by name.
	/// </summary>
	static UI_SliceDownSheet()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SliceDownSheet)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
			"HideSelf", "SliceDownSheet/Confirm", "SliceDownSheet/Cancel");
	}
}
