public partial class UI_RecordSelect
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons OnClick tells apart by name, the first save
	/// slot RecordInfo_0 (key 0) in the slots' group, which lets none be on (no good save, a slot deselected), with its
	/// start and continue buttons in the button row that an empty or broken slot hides, the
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
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "RecordRoot/RecordInfo_0/BtnLayout/BtnStart", "RecordRoot/RecordInfo_0/BtnLayout/BtnContinue");
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "TabGroup", 3);
			panel.transform.Find("TaiwuScroll/Illustration").gameObject.SetActive(false);
		};
	}
}
