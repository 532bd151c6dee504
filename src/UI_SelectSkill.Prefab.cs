using UnityEngine;

public partial class UI_SelectSkill
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the life skill (0) and combat skill (1) page toggles; each type scroll's content holds the "all" toggle
	/// (key -1) and then a toggle a type, 16 life skill and 14 combat skill types (OnLifeSkillQualificationsUpdate),
	/// all in the scroll's toggle group, which lets them all be on ("all" turns every type on); the sort holder
	/// holds the grade and name buttons, each with its arrow first, its rank label third and its mark last
	/// (OnClickLifeSkillSortType).
	/// </summary>
	static UI_SelectSkill()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SelectSkill)] = panel =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(panel, "SkillTypeTogGroup", 2);
			PlaceholderTypeToggles(panel, "LifeSkillTypeScroll", 16);
			PlaceholderTypeToggles(panel, "CombatSkillTypeScroll", 14);
			Transform sortHolder = panel.transform.Find("SortTypeHolder");
			foreach (string sortName in new[] { "Grade", "Name" })
			{
				Transform sortBtn = sortHolder.Find(sortName);
				sortBtn.GetComponent<CButton>();
				foreach (string part in new[] { "Arrow", "Label", "Rank", "Mark" })
					sortBtn.Find(part);
			}
		};
	}

	private static void PlaceholderTypeToggles(Refers panel, string scrollName, int typeCount)
	{
		CScrollRect scroll = panel.transform.Find(scrollName).GetComponent<CScrollRect>();
		CToggleGroup group = scroll.GetComponent<CToggleGroup>();
		group.AllOnNum = typeCount + 1;
		for (int key = -1; key < typeCount; key++)
		{
			CToggle toggle = scroll.Content.Find(key < 0 ? "All" : key.ToString()).GetComponent<CToggle>();
			toggle.Key = key;
			group.Add(toggle);
		}
	}
}
