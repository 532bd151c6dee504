public partial class UI_AdvanceConfirm
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons whose clicks OnClick tells apart by name.
	/// </summary>
	static UI_AdvanceConfirm()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_AdvanceConfirm)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "BtnYes", "BtnNo");
	}
}
