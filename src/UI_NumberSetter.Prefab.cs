public partial class UI_NumberSetter
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: its confirm and cancel buttons, whose clicks come to OnClick.
	/// </summary>
	static UI_NumberSetter()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_NumberSetter)] = panel =>
		{
			panel.transform.Find("Confirm").GetComponent<CButton>();
			panel.transform.Find("Cancel").GetComponent<CButton>();
		};
	}
}
