public partial class UI_MainMenu
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the menu's buttons, whose clicks OnClick tells apart by name,
	/// and the about toggle (off), which the version button turns off.
	/// </summary>
	static UI_MainMenu()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_MainMenu)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
				"BtnVisitPelviVik", "BtnTeaching", "BtnRoleList", "BtnSettings", "BtnExit", "BtnAvatarPreset", "BtnEventEdit", "BtnManageMod", "BtnVersionList");
			panel.transform.Find("ToggleAbout").GetComponent<CToggle>();
		};
	}
}
