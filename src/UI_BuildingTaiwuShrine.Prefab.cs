using UnityEngine;

public partial class UI_BuildingTaiwuShrine
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: a student's slot holder holds a slot a bonus, the two fixed
	/// ones and one for each ten years of the leader's age, up to ten (UpdateSkillQualificationBonus), each of these with
	/// the authority the leader has and the bonus needs in the cost it hides.
	/// </summary>
	static UI_BuildingTaiwuShrine()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_BuildingTaiwuShrine)] = panel =>
		{
			Transform slotHolder = panel.transform.Find("StudentScroll/SrcPrefab/SlotHolder");
			for (int i = 0; i <= 10; i++)
			{
				Transform slot = slotHolder.Find(i.ToString());
				if (i >= 2)
					foreach (string authority in new[] { "CurrAuthorityEnough", "CurrAuthorityNotEnough", "RequireAuthority" })
						slot.Find("AuthorityCost/" + authority);
			}
		};
	}
}
