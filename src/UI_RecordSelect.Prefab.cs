public partial class UI_RecordSelect
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons OnClick tells apart by name, the first save
	/// slot RecordInfo_0 (key 0) in the slots' group, which lets none be on (no good save, a slot deselected), with its
	/// start and continue buttons in the button row that an empty or broken slot hides, the
	/// scroll's three tabs, its ten chapter scrolls (the nine chapters, then the ending; each a Refers with its chapter
	/// index in UserInt and its Boss row, the same number, in UserFloat, its highlight shown only while pointed at), the
	/// story's five pages (a chapter's four, then its ending's), and
	/// what shows only while a scroll is expanded or its tween runs, hidden at start: the story, the close, illustration
	/// and skip buttons and the chapter illustration (shown only for an unlock or from a chapter's scroll).
	/// </summary>
	static UI_RecordSelect()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_RecordSelect)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "CloseButton", "TaiwuScroll/SkipUiAni", "TaiwuScroll/ShowIllustration", "TaiwuScroll/Close");
			CToggleGroup slots = panel.transform.Find("RecordRoot").GetComponent<CToggleGroup>();
			slots.AllowSwitchOff = true;
			slots.Add(panel.transform.Find("RecordRoot/RecordInfo_0").GetComponent<CToggle>());
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "RecordRoot/RecordInfo_0/BtnLayout/BtnStart", "RecordRoot/RecordInfo_0/BtnLayout/BtnContinue");
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "TabGroup", 3);
			for (int i = 0; i < 10; i++)
			{
				Refers scroll = panel.transform.Find($"TaiwuScroll/ScrollHolder/Scroll_{i}").GetComponent<Refers>();
				scroll.UserInt = i;
				scroll.UserFloat = i;
				scroll.transform.Find("HighLight").gameObject.SetActive(false);
			}
			for (int i = 0; i < 5; i++)
				panel.transform.Find($"TaiwuScroll/Story/PageHolder/Page_{i}").GetComponent<CRawImage>();
			foreach (string hidden in new[] { "Story", "Close", "ShowIllustration", "SkipUiAni", "Illustration" })
				panel.transform.Find("TaiwuScroll/" + hidden).gameObject.SetActive(false);
		};
	}
}
