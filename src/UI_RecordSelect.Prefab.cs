public partial class UI_RecordSelect
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the buttons OnClick tells apart by name, and the
	/// chapter illustration hidden at start (shown only for an unlock or from a chapter's scroll).
	/// </summary>
	static UI_RecordSelect()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_RecordSelect)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "CloseButton", "SkipUiAni", "TaiwuScroll/ShowIllustration", "TaiwuScroll/Close");
			panel.transform.Find("TaiwuScroll/Illustration").gameObject.SetActive(false);
		};
	}
}
