public partial class UI_SelectItemInCombat
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the close button, whose click OnClick tells by name.
	/// </summary>
	static UI_SelectItemInCombat()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SelectItemInCombat)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "Close");
	}
}
