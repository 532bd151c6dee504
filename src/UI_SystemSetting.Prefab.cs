public partial class UI_SystemSetting
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons whose clicks OnClick tells apart by name,
	/// the conflict notice's among them, the surname and execute options' two toggles each (keys 0 and 1), and the save backup
	/// interval slider's range, 1 to 12 (months, the game's step; 1 by default).
	/// </summary>
	static UI_SystemSetting()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SystemSetting)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
				"BtnResetBaseSettings", "BtnResetHotKeySettings", "Close", "UIMask", "ConflictNotice/Confirm", "ConflictNotice/Cancel");
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "SurnameOption", 2);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "ExecuteOption", 2);
			CSlider backupInterval = panel.transform.Find("RecordBackupSlider").GetComponent<CSlider>();
			backupInterval.minValue = 1;
			backupInterval.maxValue = 12;
			backupInterval.wholeNumbers = true;
		};
	}
}
