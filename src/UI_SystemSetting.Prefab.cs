public partial class UI_SystemSetting
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the save backup interval slider's range, 1 to 12
	/// (months, the game's step; 1 by default).
	/// </summary>
	static UI_SystemSetting()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SystemSetting)] = panel =>
		{
			CSlider backupInterval = panel.transform.Find("RecordBackupSlider").GetComponent<CSlider>();
			backupInterval.minValue = 1;
			backupInterval.maxValue = 12;
			backupInterval.wholeNumbers = true;
		};
	}
}
