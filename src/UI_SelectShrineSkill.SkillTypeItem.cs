using Config;
using TMPro;

/// <summary>
/// A row of the shrine picker's skill-type list: the type's name and icon with the player's
/// qualification and attainment in it.
/// </summary>
public partial class UI_SelectShrineSkill
{
	private unsafe void OnSkillTypeItemRender(int index, Refers refers)
	{
		string name = string.Empty;
		string icon = string.Empty;
		int qualification;
		int attainment;
		if (CurPageIndex == 0)
		{
			LifeSkillTypeItem config = LifeSkillType.Instance.GetItem(index);
			name = config?.Name ?? string.Empty;
			icon = config?.DisplayIcon ?? string.Empty;
			qualification = _lifeSkillQualifications.Get(index);
			attainment = _lifeSkillAttainments.Get(index);
		}
		else
		{
			CombatSkillTypeItem config = CombatSkillType.Instance.GetItem(index);
			name = config?.Name ?? string.Empty;
			icon = config?.DisplayIcon ?? string.Empty;
			qualification = _combatSkillQualifications.Items[index];
			attainment = _combatSkillAttainments.Items[index];
		}
		refers.CGet<TextMeshProUGUI>("Name").text = name;
		refers.CGet<CImage>("Icon").SetSprite(icon);
		refers.CGet<TextMeshProUGUI>("Qualification").text = qualification.ToString();
		refers.CGet<TextMeshProUGUI>("Attainment").text = attainment.ToString();
	}
}
