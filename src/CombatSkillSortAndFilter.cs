using System.Collections.Generic;
using GameData.Domains.CombatSkill;
using TMPro;

/// <summary>
/// The sort and filter panel of a combat-skill list: a type filter ("TypeFilter", toggle keys are combat skill
/// types, -1 all) and a sect filter ("SectFilter", keys are sect ids, -1 all). The skills in StaticAheadIdList
/// come first, then the best grade.
/// </summary>
public class CombatSkillSortAndFilter : Refers
{
	private List<CombatSkillDisplayData> _source = new List<CombatSkillDisplayData>();
	private int _type = -1;
	private int _sect = -1;

	/// <summary>
	/// The skills that passed, in their order.
	/// </summary>
	public readonly List<CombatSkillDisplayData> OutputSkillList = new List<CombatSkillDisplayData>();

	/// <summary>
	/// Template ids listed before all others (in this order).
	/// </summary>
	public readonly List<short> StaticAheadIdList = new List<short>();

	public System.Action OnChanged;

	/// <summary>
	/// Hooks the filter groups: choosing a type or a sect filters the list again.
	/// </summary>
	public void Bind()
	{
		CToggleGroup typeGroup = CGet<CToggleGroup>("TypeFilter");
		if (typeGroup != null)
			typeGroup.OnActiveToggleChange = (togNew, togOld) =>
			{
				_type = togNew != null ? togNew.Key : -1;
				OnChanged?.Invoke();
			};
		CToggleGroup sectGroup = CGet<CToggleGroup>("SectFilter");
		if (sectGroup != null)
			sectGroup.OnActiveToggleChange = (togNew, togOld) =>
			{
				_sect = togNew != null ? togNew.Key : -1;
				OnChanged?.Invoke();
			};
	}

	public List<CombatSkillDisplayData> GetAllSkillList() => _source;

	/// <summary>
	/// Shows how many skills of the type the character learned, on the type's toggle.
	/// </summary>
	public void SetLearnedCount(sbyte type, int count)
	{
		CToggle toggle = CGet<CToggleGroup>("TypeFilter")?.Get(type);
		TextMeshProUGUI text = toggle != null ? toggle.GetComponent<Refers>()?.CGet<TextMeshProUGUI>("LearnedCount") : null;
		if (text != null)
			text.text = count.ToString();
	}

	public void Apply(List<CombatSkillDisplayData> source)
	{
		_source = source ?? new List<CombatSkillDisplayData>();
		OutputSkillList.Clear();
		foreach (CombatSkillDisplayData skill in _source)
		{
			Config.CombatSkillItem config = Config.CombatSkill.Instance.GetItem(skill.TemplateId);
			if (config == null ? _type >= 0 || _sect >= 0 : (_type >= 0 && config.Type != _type) || (_sect >= 0 && config.SectId != _sect))
				continue;
			OutputSkillList.Add(skill);
		}
		OutputSkillList.Sort(Compare);
	}

	private int Compare(CombatSkillDisplayData a, CombatSkillDisplayData b)
	{
		int aheadA = StaticAheadIdList.IndexOf(a.TemplateId);
		int aheadB = StaticAheadIdList.IndexOf(b.TemplateId);
		if (aheadA != aheadB)
			return aheadA < 0 ? 1 : aheadB < 0 ? -1 : aheadA.CompareTo(aheadB);
		int grade = (Config.CombatSkill.Instance.GetItem(b.TemplateId)?.Grade ?? 0).CompareTo(Config.CombatSkill.Instance.GetItem(a.TemplateId)?.Grade ?? 0);
		return grade != 0 ? grade : a.TemplateId.CompareTo(b.TemplateId);
	}
}
