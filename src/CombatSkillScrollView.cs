using System;
using System.Collections.Generic;
using GameData.Domains.CombatSkill;
using UnityEngine;

/// <summary>
/// A combat-skill list: an InfinityScroll of CombatSkillView cells over the skills that pass its
/// CombatSkillSortAndFilter, optionally after an empty ("none") cell.
/// </summary>
public class CombatSkillScrollView : MonoBehaviour
{
	public CombatSkillSortAndFilter SortAndFilter;

	private InfinityScroll _scroll;
	private List<CombatSkillDisplayData> _source;
	private Action<CombatSkillDisplayData, CombatSkillView> _onRender;
	private bool _hideNaType;
	private bool _addEmptyItem;

	private int EmptyCount => _addEmptyItem ? 1 : 0;

	public void Init()
	{
		_scroll = GetComponent<InfinityScroll>();
		if (SortAndFilter == null)
			SortAndFilter = GetComponentInChildren<CombatSkillSortAndFilter>(true);
		SortAndFilter.Bind();
		SortAndFilter.OnChanged = Rebuild;
		_scroll.OnItemRender = OnRenderSkill;
	}

	/// <summary>
	/// Lists the skills; isInteractive: the list starts over from its top. hideNaType: cells leave out the equip
	/// type of skills without one. addEmptyItem: a "none" cell (null data) comes first.
	/// </summary>
	public void SetCombatSkillList(List<CombatSkillDisplayData> skillList, bool isInteractive, bool hideNaType, string settingKey = null, Action<CombatSkillDisplayData, CombatSkillView> onRender = null, bool addEmptyItem = false)
	{
		if (_scroll == null)
			Init();
		_source = skillList ?? new List<CombatSkillDisplayData>();
		_hideNaType = hideNaType;
		_addEmptyItem = addEmptyItem;
		if (onRender != null)
			_onRender = onRender;
		SortAndFilter.Apply(_source);
		if (isInteractive)
			_scroll.SetDataCount(SortAndFilter.OutputSkillList.Count + EmptyCount);
		else
			_scroll.UpdateData(SortAndFilter.OutputSkillList.Count + EmptyCount);
	}

	private void Rebuild()
	{
		if (_source == null)
			return;
		SortAndFilter.Apply(_source);
		_scroll.UpdateData(SortAndFilter.OutputSkillList.Count + EmptyCount);
	}

	public void ReRender()
	{
		if (_scroll != null)
			_scroll.ReRender();
	}

	private int IndexOf(short templateId)
	{
		if (templateId < 0)
			return _addEmptyItem ? 0 : -1;
		int index = SortAndFilter.OutputSkillList.FindIndex(skill => skill.TemplateId == templateId);
		return index < 0 ? -1 : index + EmptyCount;
	}

	/// <summary>
	/// Redraws the cell of the skill (-1: the "none" cell), if it is on screen.
	/// </summary>
	public void RefreshCell(short templateId)
	{
		int index = IndexOf(templateId);
		if (index >= 0)
			_scroll.RefreshCell(index);
	}

	/// <summary>
	/// The cell showing the skill, null when it is not on screen.
	/// </summary>
	public CombatSkillView FindActiveItem(short templateId)
	{
		int index = IndexOf(templateId);
		Refers cell = index >= 0 ? _scroll.GetActiveCell(index) : null;
		return cell == null ? null : cell as CombatSkillView ?? cell.GetComponent<CombatSkillView>();
	}

	private void OnRenderSkill(int index, Refers cell)
	{
		CombatSkillView view = cell as CombatSkillView ?? cell.GetComponent<CombatSkillView>();
		CombatSkillDisplayData data = index < EmptyCount ? null : SortAndFilter.OutputSkillList[index - EmptyCount];
		if (data != null)
			view.SetData(data, _hideNaType);
		_onRender?.Invoke(data, view);
	}
}
