using System.Collections.Generic;
using GameData.Domains.CombatSkill;

/// <summary>
/// The combat skills a character has equipped, one cell a skill ("Skill_templateId"); a skill whose data changed
/// elsewhere (practiced, broken out) is redrawn.
/// </summary>
public class UI_CharacterMenuEquipCombatSkill : UIBase
{
	private readonly Dictionary<short, CombatSkillDisplayData> _skills = new Dictionary<short, CombatSkillDisplayData>();

	public void UpdateSkillDisplayData(CombatSkillDisplayData skillData)
	{
		if (skillData == null)
			return;
		_skills[skillData.TemplateId] = skillData;
		CombatSkillView view = CGet<CombatSkillView>($"Skill_{skillData.TemplateId}");
		view?.SetData(skillData, true);
	}
}
