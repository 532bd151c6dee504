public partial class UI_ProcessingRegularEvents
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons whose clicks OnClick tells apart by name.
	/// </summary>
	static UI_ProcessingRegularEvents()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_ProcessingRegularEvents)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "AllDefault");
	}
}
