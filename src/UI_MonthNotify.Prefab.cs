public partial class UI_MonthNotify
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons whose clicks OnClick tells apart by name.
	/// </summary>
	static UI_MonthNotify()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_MonthNotify)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "Close", "DefaultAll");
	}
}
