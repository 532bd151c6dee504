public partial class UI_SystemSetting
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons whose clicks OnClick tells apart by name,
	/// the conflict notice's among them, and the surname option's two toggles (keys 0 and 1).
	/// </summary>
	static UI_SystemSetting()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SystemSetting)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
				"BtnResetBaseSettings", "BtnResetHotKeySettings", "Close", "UIMask", "ConflictNotice/Confirm", "ConflictNotice/Cancel");
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "SurnameOption", 2);
		};
	}
}
