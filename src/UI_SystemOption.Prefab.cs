public partial class UI_SystemOption
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the menu's buttons, whose clicks OnClick tells apart by name.
	/// </summary>
	static UI_SystemOption()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SystemOption)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
			"SystemSetting", "ReturnToMainMenu", "ExitGame", "ReturnToGame");
	}
}
