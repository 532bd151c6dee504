using System.Collections.Generic;

/// <summary>
/// Combat-skill rules the screens share: which equip types are cast in combat, and the sect tally of an
/// attainment panel (the sect that gives the most of its skills gives the attainment bonus).
/// </summary>
public static class CombatSkillHelper
{
	public struct AttainmentSectInfo
	{
		public sbyte OrgTemplateId;
		public sbyte CombatSkillsCount;
		public sbyte MaxGrade;
	}

	/// <summary>
	/// Attack, agile and defense skills are cast (proactive); neigong and assist skills work by themselves.
	/// </summary>
	public static bool IsProactiveSkill(sbyte equipType)
	{
		return equipType >= 1 && equipType <= 3;
	}

	/// <summary>
	/// Counts one panel skill of the sect and grade.
	/// </summary>
	public static void CalcAttainments_RecordSectInfo(List<AttainmentSectInfo> sectInfos, sbyte sectId, sbyte grade)
	{
		int index = sectInfos.FindIndex(info => info.OrgTemplateId == sectId);
		if (index < 0)
		{
			sectInfos.Add(new AttainmentSectInfo { OrgTemplateId = sectId, CombatSkillsCount = 1, MaxGrade = grade });
			return;
		}
		AttainmentSectInfo found = sectInfos[index];
		found.CombatSkillsCount++;
		if (grade > found.MaxGrade)
			found.MaxGrade = grade;
		sectInfos[index] = found;
	}

	/// <summary>
	/// The sect giving the most skills (the higher grade on a tie), -1 when none.
	/// </summary>
	public static int CalcAttainments_GetPrimarySectIndex(List<AttainmentSectInfo> sectInfos)
	{
		int primary = -1;
		for (int i = 0; i < sectInfos.Count; i++)
		{
			if (primary < 0 || sectInfos[i].CombatSkillsCount > sectInfos[primary].CombatSkillsCount || (sectInfos[i].CombatSkillsCount == sectInfos[primary].CombatSkillsCount && sectInfos[i].MaxGrade > sectInfos[primary].MaxGrade))
				primary = i;
		}
		return primary;
	}
}
