public partial class UI_CricketCombatResult
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: its confirm button, whose click comes to OnClick.
	/// </summary>
	static UI_CricketCombatResult()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CricketCombatResult)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel,
			"Confirm");
	}
}
