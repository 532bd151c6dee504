using Config;
using GameData.Domains.Building;
using GameData.Domains.Item;
using GameData.Utilities;
using TMPro;
using UnityEngine;

/// <summary>
/// The costs and money checks of the building screen: the resources an upgrade needs (or a removal
/// returns), the repair button, and whether the player's money covers a shop's goods or recruits.
/// </summary>
public partial class UI_BuildingManage
{
	private const int MoneyResourceType = 6;
	private const int ResourceTypeCount = 8;

	private int Money => _resourceCount.Get(MoneyResourceType);

	/// <summary>
	/// A damaged building that is not under construction can be repaired at the player's village.
	/// </summary>
	private void UpdateRepairButton()
	{
		if (_configData == null || _blockData == null)
			return;
		isNeedRepair = _isAtTaiwuVillage && _blockData.OperationType != BuildingOperationType.Build && _blockData.Durability < _configData.MaxDurability;
		CButton repairButton = CGet<CButton>("RepairBuildingBtn");
		CToggle active = _pageTogGroup.GetActive();
		repairButton.gameObject.SetActive(isNeedRepair && active != null && active.Key == TogKeyInfo);
		repairButton.interactable = isNeedRepair;
	}

	/// <summary>
	/// The upgrade or remove page: the levels, and per resource what the upgrade to the next level
	/// costs (red when the player has less) or what the removal gives back.
	/// </summary>
	private void UpdateExpandInfoPage()
	{
		sbyte operationType = TogKeyToOperationType(_pageTogGroup.GetActive().Key);
		sbyte level = (sbyte)Mathf.Max(_blockData.Level, 0);
		TextMeshProUGUI levelText = _expandInfoPage.CGet<TextMeshProUGUI>("LevelText");
		if (levelText != null)
			levelText.text = operationType == BuildingOperationType.Remove ? $"{level}" : $"{level}/{_configData.MaxLevel} → {Mathf.Min(level + 1, _configData.MaxLevel)}";
		_resourceEnough = true;
		for (int i = 0; i < ResourceTypeCount; i++)
		{
			int baseCost = _configData.BaseBuildCost != null && i < _configData.BaseBuildCost.Length ? _configData.BaseBuildCost[i] : 0;
			int amount = operationType == BuildingOperationType.Remove
				? GetRemoveOperationResReturn(baseCost, _configData.AddBuildCostPerLevel, _configData.ResReturnPercent, level)
				: GetUpgradeOperationResCost(baseCost, _configData.AddBuildCostPerLevel, level);
			bool enough = operationType == BuildingOperationType.Remove || _resourceCount.Get(i) >= amount;
			if (baseCost > 0 && !enough)
				_resourceEnough = false;
			Refers resourceRefers = _needResourceHolder.transform.GetChild(i).GetComponent<Refers>();
			resourceRefers.gameObject.SetActive(baseCost > 0);
			if (baseCost <= 0)
				continue;
			ResourceTypeItem resourceConfig = Config.ResourceType.Instance.GetItem(i);
			if (resourceConfig != null)
				resourceRefers.CGet<CImage>("ResourceIcon").SetSprite(resourceConfig.Icon);
			string text = operationType == BuildingOperationType.Remove ? $"+{amount}" : $"{_resourceCount.Get(i)}/{amount}";
			resourceRefers.CGet<TextMeshProUGUI>("ResourceCount").text = enough ? text : text.SetColor("brightred");
		}
		_needResourceHolder.gameObject.SetActive(_blockData.OperationType != operationType);
	}

	private bool IsMoneyEnoughBuy(ItemKey itemKey)
	{
		return IsMoneyEnoughBuy(ItemTemplateHelper.GetBasePrice(itemKey.ItemType, itemKey.TemplateId));
	}

	private bool IsMoneyEnoughBuy(int moneyCost)
	{
		return Money >= moneyCost;
	}

	/// <summary>
	/// Whether the money covers the first count recruits, each costing the merchant level cost of
	/// its level.
	/// </summary>
	private bool IsMoneyEnoughRecruit(int count)
	{
		int cost = 0;
		if (_earningsData != null && _shopEventData != null && _shopEventData.MerchantLevelCosts != null && _shopEventData.MerchantLevelCosts.Count > 0)
		{
			for (int i = 0; i < count && i < _earningsData.RecruitLevelList.Count; i++)
			{
				IntPair recruit = _earningsData.RecruitLevelList[i];
				int level = Mathf.Clamp(recruit.First, 0, _shopEventData.MerchantLevelCosts.Count - 1);
				cost += _shopEventData.MerchantLevelCosts[level];
			}
		}
		return Money >= cost;
	}
}
