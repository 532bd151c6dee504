using Config;
using GameData.Domains.Building;
using TMPro;
using UnityEngine;

/// <summary>
/// The operation page of the older building screen (the build, upgrade or remove tab): its
/// description, the resources it needs, the operators and the repair button.
/// </summary>
public partial class UI_BuildingManageOld
{
	private const int ResourceTypeCount = 8;

	/// <summary>
	/// A damaged, finished building at the player's village shows the repair button.
	/// </summary>
	private void UpdateRepairButton()
	{
		if (_configData == null || _blockData == null)
			return;
		bool needRepair = _isAtTaiwuVillage && _blockData.OperationType != OperationTypeBuild && _blockData.Durability < _configData.MaxDurability;
		CButton repairButton = _infoRefers.CGet<CButton>("RepairBuildingBtn") ?? CGet<CButton>("RepairBuildingBtn");
		repairButton.gameObject.SetActive(needRepair);
		repairButton.interactable = needRepair;
	}

	private void UpdateOperationInfoPage()
	{
		sbyte operationType = TogKeyToOperationType(_pageTogGroup.GetActive().Key);
		sbyte level = (sbyte)Mathf.Max(_blockData.Level, 0);
		_operationRefers.CGet<TextMeshProUGUI>("OperationDesc").text = _blockData.OperationType == operationType
			? GetOperationDesc()
			: LocalStringManager.Get(StartOperationTipDescKey[operationType]);
		_resourceEnough = true;
		RectTransform resourceHolder = _operationRefers.CGet<RectTransform>("NeedResourceHolder");
		for (int i = 0; i < ResourceTypeCount; i++)
		{
			int baseCost = _configData.BaseBuildCost != null && i < _configData.BaseBuildCost.Length ? _configData.BaseBuildCost[i] : 0;
			int amount = operationType == OperationTypeRemove
				? GetRemoveResReturn(baseCost, level)
				: operationType == OperationTypeBuild ? baseCost : baseCost + baseCost * _configData.AddBuildCostPerLevel * level / 100;
			bool enough = operationType == OperationTypeRemove || _resourceCount.Get(i) >= amount;
			if (baseCost > 0 && !enough)
				_resourceEnough = false;
			Refers resourceRefers = resourceHolder.GetChild(i).GetComponent<Refers>();
			resourceRefers.gameObject.SetActive(baseCost > 0);
			if (baseCost <= 0)
				continue;
			ResourceTypeItem resourceConfig = Config.ResourceType.Instance.GetItem(i);
			if (resourceConfig != null)
				resourceRefers.CGet<CImage>("Icon").SetSprite(resourceConfig.Icon);
			string text = operationType == OperationTypeRemove ? $"+{amount}" : $"{_resourceCount.Get(i)}/{amount}";
			resourceRefers.CGet<TextMeshProUGUI>("Count").text = enough ? text : text.SetColor("brightred");
		}
		resourceHolder.gameObject.SetActive(_blockData.OperationType != operationType);
		UpdateOperators();
	}

	/// <summary>
	/// The share of the upgrades' costs (levels 2..level; the base cost at level 1) given back.
	/// </summary>
	private int GetRemoveResReturn(int baseCost, sbyte level)
	{
		int sum = 0;
		if (level > 1)
			for (sbyte i = 2; i <= level; i++)
				sum += baseCost + baseCost * _configData.AddBuildCostPerLevel * i / 100;
		else
			sum = baseCost;
		return sum * _configData.ResReturnPercent / 100;
	}
}
