public partial class UI_SystemSetting
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons whose clicks OnClick tells apart by name,
	/// the conflict notice's among them, the surname and execute options' two toggles each (keys 0 and 1), the save backup
	/// interval slider's range, 1 to 12 (months, the game's step; 1 by default), and the hotkey rows' toggles in one group
	/// that lets none be on (the command row template's toggle in it): selecting a row turns the row selected before off first.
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
			UnityEngine.UI.ToggleGroup rows = panel.transform.Find("HotKeyAreaLayout").GetComponent<UnityEngine.UI.ToggleGroup>();
			rows.allowSwitchOff = true;
			panel.transform.Find("ContentLine/Toggle").GetComponent<CToggle>().group = rows;
		};
	}
}
