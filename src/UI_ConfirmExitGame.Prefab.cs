public partial class UI_ConfirmExitGame
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the yes and no buttons, whose clicks OnClick tells apart by name.
	/// </summary>
	static UI_ConfirmExitGame()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_ConfirmExitGame)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "BtnYes", "BtnNo");
	}
}
