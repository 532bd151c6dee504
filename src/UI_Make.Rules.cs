using System.Linq;
using Config;
using GameData.Domains.Character;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using TMPro;
using UnityEngine;

/// <summary>
/// The rules of the workbench. Making: a material of grade g makes one result per step 0..2 of
/// grade g+step (up to 8); step s needs s * AttainmentPerStep attainment in the workbench's life
/// skill (the tool's bonus and the building's reduction counted) and s * ResourcePerStep resources
/// put in with the resource rows (named by resource type); each item made takes ResourcePerItem of
/// the skill's resource and one point of tool durability, and the job takes one day per item.
/// Repair, poison, remove poison and refine each need a usable tool and a target, plus a medicine
/// or materials in the slots that change the target.
/// </summary>
public partial class UI_Make
{
	private const int MakeResultSteps = 3;
	private const int AttainmentPerStep = 100;
	private const int ResourcePerStep = 10;
	private const int ResourcePerItem = 5;
	private const int ResourceTypeCount = 8;
	private const sbyte MaxItemGrade = 8;

	/// <summary>
	/// The resource that a life skill's work uses: wood, metal, jade, fabric, herbs or food.
	/// </summary>
	private sbyte MakeResourceType => _curLifeSkillType switch
	{
		7 => 1,
		6 => 2,
		11 => 3,
		10 => 4,
		8 or 9 => 5,
		_ => 0
	};

	private int CurrentAttainment
	{
		get
		{
			int attainment = _lifeSkillAttainments.Get(_curLifeSkillType) + _attainmentRequirementReduceValue;
			if (_currentTool != null)
			{
				CraftToolItem tool = CraftTool.Instance.GetItem(_currentTool.Key.TemplateId);
				if (tool != null)
					attainment += tool.AttainmentBonus;
			}
			return attainment;
		}
	}

	private MakeResult GetMakeResult()
	{
		MakeItemSubTypeItem subType = MakeItemSubType.Instance[_makeItemSubTypeId];
		MaterialItem material = Config.Material.Instance.GetItem(MakeResultTemplateId) ?? Config.Material.Instance.GetItem(MakeOriginTemplateId);
		sbyte baseGrade = material != null ? material.Grade : (sbyte)0;
		MakeResultItem[] items = new MakeResultItem[MakeResultSteps];
		int target = 0;
		for (int step = 0; step < MakeResultSteps; step++)
		{
			sbyte grade = (sbyte)Mathf.Min(baseGrade + step, MaxItemGrade);
			if (step > 0 && grade == items[step - 1].Grade)
				break;
			items[step] = new MakeResultItem(step * AttainmentPerStep, grade, (short)(subType.Result.TemplateId + grade));
			if (CurrentAttainment >= step * AttainmentPerStep && _curMakeResourceTotalCount >= step * ResourcePerStep)
				target = step;
		}
		BuildingBlockItem building = _blockData != null ? BuildingBlock.Instance.GetItem(_blockData.TemplateId) : null;
		return new MakeResult(target, items, subType.Result.ItemType, building?.Name);
	}

	/// <summary>
	/// toggleIndex -1 (or the chosen toggle turned off) leaves the sub-type to chance: each item
	/// made gets a random one of the type's sub-types.
	/// </summary>
	private void SelectMakeItemSubType(int toggleIndex, bool isOn)
	{
		bool manual = toggleIndex >= 0 && isOn && _makeItemSubtypeIdList != null && toggleIndex < _makeItemSubtypeIdList.Count;
		_curMakeItemSubToggleIndex = manual ? toggleIndex : -1;
		_makeIsManual = manual || (_makeItemSubtypeIdList != null && _makeItemSubtypeIdList.Count == 1);
		_makeItemSubTypeId = manual ? _makeItemSubtypeIdList[toggleIndex]
			: _makeItemSubtypeIdList != null && _makeItemSubtypeIdList.Count > 0 ? _makeItemSubtypeIdList[0] : (short)-1;
		_curMakeResourceCountInts = default;
		_curMakeResourceTotalCount = 0;
		UpdateMakeResources();
		if (_makeItemSubTypeId >= 0)
			RefreshMakeTip();
		CheckCondition();
		PlayCenterAnim(false, false);
	}

	/// <summary>
	/// A resource row's buttons put one more (or one less) unit of that resource in, within what the
	/// player has and the total allowed.
	/// </summary>
	private void ChangeMakeResourceCount(string resourceName, bool isMore)
	{
		if (!int.TryParse(resourceName, out int type) || type < 0 || type >= ResourceTypeCount || NeedLockOnMaking)
			return;
		unsafe
		{
			int current = _curMakeResourceCountInts.Items[type];
			if (isMore)
			{
				if (_curMakeResourceTotalCount >= _maxMakeResourceTotalCount || current >= _maxMakeResourceCountInts.Items[type])
					return;
				_curMakeResourceCountInts.Items[type] = current + 1;
				_curMakeResourceTotalCount++;
			}
			else
			{
				if (current <= 0)
					return;
				_curMakeResourceCountInts.Items[type] = current - 1;
				_curMakeResourceTotalCount--;
			}
		}
		UpdateMakeResources();
		if (_makeItemSubTypeId >= 0)
			RefreshMakeTip();
		CheckCondition();
	}

	/// <summary>
	/// The resources needed for the make count and the rows of what can be put in on top.
	/// </summary>
	private unsafe void UpdateMakeResources()
	{
		_makeRequiredResourceInts = default;
		_makeRequiredResourceInts.Items[MakeResourceType] = ResourcePerItem * _makeCount;
		_maxMakeResourceTotalCount = (short)((MakeResultSteps - 1) * ResourcePerStep);
		_maxMakeResourceCountInts = default;
		for (int i = 0; i < ResourceTypeCount; i++)
			_maxMakeResourceCountInts.Items[i] = Mathf.Max(0, _resources.Get(i) - _makeRequiredResourceInts.Items[i]);
		for (int i = 0; i < _makeRequireResourceList.transform.childCount; i++)
		{
			Refers row = _makeRequireResourceList.transform.GetChild(i).GetComponent<Refers>();
			if (row == null || !int.TryParse(row.name, out int type) || type < 0 || type >= ResourceTypeCount)
				continue;
			row.CGet<TextMeshProUGUI>("Count").text = $"{_curMakeResourceCountInts.Items[type]}/{_maxMakeResourceCountInts.Items[type]}";
			row.CGet<CButton>("ButtonMore").interactable = _curMakeResourceTotalCount < _maxMakeResourceTotalCount && _curMakeResourceCountInts.Items[type] < _maxMakeResourceCountInts.Items[type];
			row.CGet<CButton>("ButtonLess").interactable = _curMakeResourceCountInts.Items[type] > 0;
		}
		_makeTotalCountLabel.text = $"{_curMakeResourceTotalCount}/{_maxMakeResourceTotalCount}";
	}

	private void ChangeCurrentTargetOnRepair(ItemDisplayData target)
	{
		_currentTarget = target;
		_itemCacheTargets.Clear();
		_itemCacheTargets.AddRange(_inventoryItems.Concat(_equipmentItems).Where(d =>
			d.Key.IsValid() && ItemType.IsEquipmentItemType(d.Key.ItemType) && d.Durability < d.MaxDurability &&
			(target == null || !d.Key.Equals(target.Key))));
		_itemViewEquip.SetItemList(ref _itemCacheTargets, false);
		_itemViewEquip.ReRender();
	}

	private void CheckMakeCondition()
	{
		_makeButtonPrev.gameObject.SetActive(!NeedLockOnMaking);
		_makeButtonNext.gameObject.SetActive(!NeedLockOnMaking);
		if (NeedLockOnMaking)
		{
			bool done = _makeItemData.LeftTime == 0;
			_buttonConfirm.GetComponent<Refers>().CGet<GameObject>("Start").SetActive(!done);
			_buttonConfirm.GetComponent<Refers>().CGet<GameObject>("Get").SetActive(done);
			_buttonConfirm.interactable = done;
			return;
		}
		_confirmNormalLabel.text = LocalStringManager.GetFormat((ushort)1075, _makeCount);
		_confirmDisableLabel.text = _confirmNormalLabel.text;
		_makeButtonPrev.interactable = _currentTarget != null && _makeCount > 1;
		_makeButtonNext.interactable = _currentTarget != null && _currentTool != null && _makeCount < _currentTool.Durability && _makeCount < _currentTarget.Amount;
		_makeTime = _makeCount;
		_makeTimeLabel.text = LocalStringManager.GetFormat((ushort)1076, _makeTime);
		bool ok = CheckTool(_makeCount) && CheckMakeTarget();
		_buttonConfirm.interactable = ok;
		if (ok)
			SetConfirmButtonTip(enabled: false);
		UpdateRequireLifeSkill();
	}

	private unsafe bool CheckMakeTarget()
	{
		if (_currentTarget == null)
		{
			SetConfirmButtonTip(1064);
			return false;
		}
		if (_makeItemTypeId < 0 || _makeItemSubTypeId < 0)
		{
			SetConfirmButtonTip(1064);
			return false;
		}
		if (_makeCount > _currentTarget.Amount)
		{
			SetConfirmButtonTip(1064);
			return false;
		}
		for (int i = 0; i < ResourceTypeCount; i++)
			if (_resources.Get(i) < _makeRequiredResourceInts.Items[i] + _curMakeResourceCountInts.Items[i])
			{
				SetConfirmButtonTip(1011);
				return false;
			}
		return true;
	}

	/// <summary>
	/// The attainment the chosen result needs against the player's.
	/// </summary>
	private void UpdateRequireLifeSkill()
	{
		bool show = _currentTarget != null && _makeItemSubTypeId >= 0;
		_requireLifeSkillList.gameObject.SetActive(show);
		if (!show)
			return;
		MakeResult result = GetMakeResult();
		LifeSkillTypeItem skillType = LifeSkillType.Instance.GetItem(_curLifeSkillType);
		int required = result.TargetResultItem.LifeSkillRequiredAttainment;
		string text = $"{skillType?.Name}: {CurrentAttainment}/{required}";
		_requireLifeSkillList.CGet<TextMeshProUGUI>("Label").text = CurrentAttainment >= required ? text : text.SetColor("brightred");
	}

	private void CheckRepairCondition()
	{
		bool ok = CheckTool();
		if (ok && _currentTarget == null)
		{
			SetConfirmButtonTip(1065);
			ok = false;
		}
		if (ok && _currentTarget.Durability >= _currentTarget.MaxDurability)
		{
			SetConfirmButtonTip(1065);
			ok = false;
		}
		_buttonConfirm.interactable = ok;
		if (ok)
			SetConfirmButtonTip(enabled: false);
	}

	private void CheckPoisonCondition()
	{
		bool ok = CheckSlotTarget(1067);
		if (ok && (_currentSlotTemplateIds[0] == EmptyId || _currentSlotTemplateIds[0] == _currentTarget.PoisonEffects.GetMedicineTemplateIdAt(0)))
		{
			SetConfirmButtonTip(1067);
			ok = false;
		}
		_buttonConfirm.interactable = ok;
		if (ok)
			SetConfirmButtonTip(enabled: false);
	}

	private void CheckRemovePoisonCondition()
	{
		bool ok = CheckSlotTarget(1068);
		if (ok && (_currentTarget.PoisonEffects.GetTotalPoisonCount() <= 0 || _currentSlotTemplateIds[0] == EmptyId ||
		           _currentSlotTemplateIds[0] == _currentTarget.PoisonEffects.GetMedicineTemplateIdAt(0)))
		{
			SetConfirmButtonTip(1068);
			ok = false;
		}
		if (ok)
		{
			MedicineItem medicine = Medicine.Instance.GetItem(_currentSlotTemplateIds[0]);
			short poison = _currentTarget.PoisonEffects.GetMedicineTemplateIdAt(0);
			if (medicine != null && poison >= 0 && medicine.Grade < ItemTemplateHelper.GetGrade(8, poison))
			{
				SetConfirmButtonTip(1068);
				ok = false;
			}
		}
		_buttonConfirm.interactable = ok;
		if (ok)
			SetConfirmButtonTip(enabled: false);
	}

	private void CheckRefineCondition()
	{
		bool ok = CheckSlotTarget(1066);
		bool changed = false;
		if (ok)
			for (int i = 0; i < _currentSlotTemplateIds.Length; i++)
				changed |= _currentSlotTemplateIds[i] != _currentTarget.RefiningEffects.GetMaterialTemplateIdAt(i);
		if (ok && !changed)
		{
			SetConfirmButtonTip(1066);
			ok = false;
		}
		_refineRequireResourceList.gameObject.SetActive(_currentTarget != null);
		_buttonConfirm.interactable = ok;
		if (ok)
			SetConfirmButtonTip(enabled: false);
	}

	private bool CheckSlotTarget(int noTargetTip)
	{
		if (!CheckTool())
			return false;
		if (_currentTarget == null)
		{
			SetConfirmButtonTip(noTargetTip);
			return false;
		}
		return true;
	}
}
