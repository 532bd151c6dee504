public partial class UI_RecordSelect
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons OnClick tells apart by name, the first save
	/// slot RecordInfo_0 (key 0) in the slots' group, which lets none be on (no good save, a slot deselected), the
	/// scroll's three tabs, and the chapter illustration hidden at start (shown only for an unlock or from a chapter's
	/// scroll).
	/// </summary>
	static UI_RecordSelect()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_RecordSelect)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "CloseButton", "SkipUiAni", "TaiwuScroll/ShowIllustration", "TaiwuScroll/Close");
			CToggleGroup slots = panel.transform.Find("RecordRoot").GetComponent<CToggleGroup>();
			slots.AllowSwitchOff = true;
			slots.Add(panel.transform.Find("RecordRoot/RecordInfo_0").GetComponent<CToggle>());
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "TabGroup", 3);
			panel.transform.Find("TaiwuScroll/Illustration").gameObject.SetActive(false);
		};
	}
}
