public partial class UI_Legacy
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the button OnClick tells apart by name, each of the
	/// eight world settings' options (the new game's), and a legacy's cost in the back shown for what the points
	/// afford, or not (OnRenderLegacy).
	/// </summary>
	static UI_Legacy()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_Legacy)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "ButtonConfirm");
			foreach (string cost in new[] { "Cost", "CostNotEnough" })
				panel.transform.Find($"LegacyScroll/SrcPrefab/{cost}Back/{cost}Label");
			UI_NewGame.PlaceholderWorldSettings(panel);
		};
	}
}
