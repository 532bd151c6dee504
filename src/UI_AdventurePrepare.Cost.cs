using GameData.Domains.Item;

public partial class UI_AdventurePrepare
{
	/// <summary>
	/// One row per resource type the adventure costs: what the Taiwu has against what is needed.
	/// </summary>
	private void UpdateResources()
	{
		bool anyCost = false;
		for (int i = 0; i < _resourcesRefers.Length; i++)
		{
			int needed = i < _configData.ResCost.Length && i < 8 ? _configData.ResCost[i] : 0;
			_resourcesRefers[i].gameObject.SetActive(needed > 0);
			if (needed <= 0)
				continue;
			anyCost = true;
			UpdateCost(_resourcesRefers[i], needed, _resources.Get(i), string.Empty);
		}
		_resourceCostHolder.SetActive(anyCost);
	}

	/// <summary>
	/// Start needs the party at the adventure's site, the days left this month for its time cost,
	/// every resource it costs, and an item picked for each item-cost slot.
	/// </summary>
	private void RefreshStartButton()
	{
		bool canStart = _atValidPosition && _configData != null;
		if (canStart && _configData.TimeCost > SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth())
			canStart = false;
		for (int i = 0; canStart && i < _configData.ResCost.Length && i < 8; i++)
			if (_configData.ResCost[i] > _resources.Get(i))
				canStart = false;
		foreach (ItemKey key in _selectedItems)
			if (!key.IsValid())
				canStart = false;
		_startAdventureBtn.interactable = canStart;
	}
}
