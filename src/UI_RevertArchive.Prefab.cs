public partial class UI_RevertArchive
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the backups' template row, a button, and the confirm and
	/// cancel buttons, whose clicks OnClick tells apart by name.
	/// </summary>
	static UI_RevertArchive()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_RevertArchive)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
			"BackupHolder/Backup", "Confirm", "Cancel");
	}
}
