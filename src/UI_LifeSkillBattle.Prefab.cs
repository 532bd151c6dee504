public partial class UI_LifeSkillBattle
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the close button, wired to OnClickClose.
	/// </summary>
	static UI_LifeSkillBattle()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_LifeSkillBattle)] = panel =>
			panel.transform.Find("CloseButton").GetComponent<CButton>().onClick.AddListener(((UI_LifeSkillBattle)panel).OnClickClose);
	}
}
