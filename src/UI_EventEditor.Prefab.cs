public partial class UI_EventEditor
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the screen's buttons, whose clicks OnClick tells apart by name.
	/// </summary>
	static UI_EventEditor()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_EventEditor)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
			"BtnMainMenu", "BtnSetEnvironment");
	}
}
