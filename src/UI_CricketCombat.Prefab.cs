public partial class UI_CricketCombat
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: each side's three jars, in jar order under its holder,
	/// named so that a click on one of ours selects its cricket (OnClick, GetJarRefers); the wager's types (resource 0, item 1,
	/// character 2); the buttons OnClick tells apart by name.
	/// </summary>
	static UI_CricketCombat()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CricketCombat)] = panel =>
		{
			foreach (string holder in new[] { "SelfCricketHolder", "EnemyCricketHolder" })
				for (int i = 0; i < TotalRoundCount; i++)
					panel.transform.Find($"{holder}/Jar{i}");
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "SelectWager/WagerTypeTogGroup", 3);
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "BtnPrepareOK", "BtnStartCombat", "BtnSwitchSpeed", "SwitchWager", "SelectWager/ConfirmWager", "CloseBtn");
		};
	}
}
