using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Domains.Item.Display;
using TMPro;

public partial class UI_ExchangeBook
{
	// Authority the Taiwu still has to pay (above 0) or gets from the NPC (below 0) for the picked books.
	private int _authorityBalance;

	private List<int> getItemIds(List<ItemDisplayData> items)
	{
		var ids = new List<int>();
		foreach (ItemDisplayData item in items)
			for (int i = 0; i < item.Amount; i++)
				ids.Add(item.Key.Id);
		return ids;
	}

	private static int SumWeight(List<ItemDisplayData> items)
	{
		int weight = 0;
		foreach (ItemDisplayData item in items)
			weight += item.Weight * item.Amount;
		return weight;
	}

	/// <summary>
	/// Totals the authority of both trade areas (books the Taiwu gives are priced as sold, the NPC's as
	/// bought), shows them with the loads after the trade, and notes whether the NPC can pay its part.
	/// </summary>
	private void UpdateAuthorityAndLoad()
	{
		_taiwuTotalAuthority = 0;
		foreach (ItemDisplayData item in _exchangeTaiwuList)
			_taiwuTotalAuthority += GetBookAuthority(item, false) * item.Amount;
		_npcTotalAuthority = 0;
		foreach (ItemDisplayData item in _exchangeNpcList)
			_npcTotalAuthority += GetBookAuthority(item, true) * item.Amount;
		_authorityBalance = _npcTotalAuthority - _taiwuTotalAuthority;
		_isNpcResEnough = _authorityBalance >= 0 || _npcResources.Get(ResourceType.Authority) >= -_authorityBalance;

		CGet<TextMeshProUGUI>("TaiwuAuthority").text = _taiwuTotalAuthority.ToString();
		CGet<TextMeshProUGUI>("NpcAuthority").text = _npcTotalAuthority.ToString();

		int moved = SumWeight(_exchangeNpcList) - SumWeight(_exchangeTaiwuList);
		CGet<TextMeshProUGUI>("TaiwuLoad").text = string.Format("{0}：{1:F1}/{2:F1}", LocalStringManager.Get("LK_Weight"), (_taiwuLoads[1] + moved) / 100.0f, _taiwuLoads[0] / 100.0f);
		CGet<TextMeshProUGUI>("NpcLoad").text = string.Format("{0}：{1:F1}/{2:F1}", LocalStringManager.Get("LK_Weight"), (_npcLoads[1] - moved) / 100.0f, _npcLoads[0] / 100.0f);
	}

	/// <summary>
	/// Confirm needs a picked book, and the Taiwu able to pay what the trade costs.
	/// </summary>
	private void UpdateConfirmButton()
	{
		bool anyPicked = _exchangeTaiwuList.Count > 0 || _exchangeNpcList.Count > 0;
		bool canPay = _authorityBalance <= 0 || _taiwuResources.Get(ResourceType.Authority) >= _authorityBalance;
		CGet<CButton>("Confirm").interactable = anyPicked && canPay;
	}
}
