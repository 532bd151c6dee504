public partial class UI_RevertArchive
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the template row of the backups, a button, and the cancel
	/// button, whose click comes to OnClick.
	/// </summary>
	static UI_RevertArchive()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_RevertArchive)] = panel =>
		{
			panel.transform.Find("BackupHolder/Backup").GetComponent<CButton>();
			panel.transform.Find("Cancel").GetComponent<CButton>();
		};
	}
}
