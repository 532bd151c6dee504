using FrameWork;
using GameData.Domains.Character.Display;
using GameData.Domains.Item;
using TMPro;
using UnityEngine;
using Avatar = UICommon.Character.Avatar.Avatar;

/// <summary>
/// The end of a cricket duel, opened by the duel screen once the backend has settled it: won or lost ("IsWin"), both
/// sides ("TaiwuChar", "EnemyChar") and the stake that changes hands ("Wager": resources with their count, an item,
/// or a character, "WagerChar"). Confirming closes it and the duel.
/// </summary>
public partial class UI_CricketCombatResult : UIBase
{
	public override void OnInit(ArgumentBox argsBox)
	{
		argsBox.Get("IsWin", out bool isWin);
		argsBox.Get("Wager", out Wager wager);
		argsBox.Get("WagerChar", out CharacterDisplayData wagerChar);
		CGet<GameObject>("Win").SetActive(isWin);
		CGet<GameObject>("Lose").SetActive(!isWin);
		foreach (string side in new[] { "Taiwu", "Enemy" })
		{
			argsBox.Get(side + "Char", out CharacterDisplayData character);
			Refers infos = CGet<Refers>(side == "Taiwu" ? "SelfInfos" : "EnemyInfos");
			infos.CGet<Avatar>("Avatar").Refresh(character);
			infos.CGet<TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(character);
		}
		Refers stake = CGet<Refers>("Wager");
		stake.gameObject.SetActive(wager.Type >= 0 && wager.Type <= 2);
		stake.CGet<TextMeshProUGUI>("Count").gameObject.SetActive(wager.Type == 0);
		stake.CGet<Avatar>("Avatar").gameObject.SetActive(wager.Type == 2 && wagerChar != null);
		if (wager.Type == 0)
		{
			stake.CGet<TextMeshProUGUI>("Name").text = Config.ResourceType.Instance.GetItem(wager.WagerResourceType).Name;
			stake.CGet<TextMeshProUGUI>("Count").text = wager.Count.ToString();
		}
		else if (wager.Type == 1)
			stake.CGet<TextMeshProUGUI>("Name").text = ItemTemplateHelper.GetName(wager.ItemKey.ItemType, wager.ItemKey.TemplateId);
		else if (wager.Type == 2 && wagerChar != null)
		{
			stake.CGet<Avatar>("Avatar").Refresh(wagerChar);
			stake.CGet<TextMeshProUGUI>("Name").text = NameCenter.GetCharMonasticTitleOrNameByDisplayData(wagerChar);
		}
	}

	protected override void OnClick(CButton btn)
	{
		if (btn.name == "Confirm")
		{
			QuickHide();
			UIManager.Instance.HideUI(UIElement.CricketCombat);
		}
	}
}
