public partial class UI_RecordSelect
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the chapter illustration starts hidden (shown only
	/// for an unlock or from a chapter's scroll).
	/// </summary>
	static UI_RecordSelect()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_RecordSelect)] = panel =>
			panel.transform.Find("TaiwuScroll/Illustration").gameObject.SetActive(false);
	}
}
