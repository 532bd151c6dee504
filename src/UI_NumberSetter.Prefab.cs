public partial class UI_NumberSetter
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: its confirm and cancel buttons, whose clicks OnClick tells
	/// apart by name.
	/// </summary>
	static UI_NumberSetter()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_NumberSetter)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
			"Confirm", "Cancel");
	}
}
