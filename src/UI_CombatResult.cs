using FrameWork;
using GameData.Domains.Combat;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using TMPro;
using UnityEngine;

/// <summary>
/// The result of a combat, opened by the combat screen when the combat is over: the outcome ("CombatResult":
/// 0 or 5 the enemy failed, 1 or 4 the player failed, 2 the player fled, 3 the enemy fled), the experience and the
/// items won ("DisplayData"). Confirming leaves the combat.
/// </summary>
public class UI_CombatResult : UIBase
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the confirm button, whose click OnClick tells by name.
	/// </summary>
	static UI_CombatResult()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CombatResult)] = panel => NodeProxyLibrary.PanelBinder.PlaceholderButtons(panel, "Confirm");
	}

	public override void OnInit(ArgumentBox argsBox)
	{
		argsBox.Get("CombatResult", out sbyte combatResult);
		argsBox.Get("DisplayData", out CombatResultDisplayData displayData);
		CGet<TextMeshProUGUI>("Result").text = LocalStringManager.Get($"LK_Combat_Result_{combatResult}");
		CGet<TextMeshProUGUI>("Exp").text = (displayData?.Exp ?? 0).ToString();
		RectTransform holder = CGet<RectTransform>("ItemHolder");
		int count = displayData?.ItemList?.Count ?? 0;
		for (int i = 0; i < count; i++)
		{
			// The holder's first entry is the template of the others.
			if (i >= holder.childCount)
				Instantiate(holder.GetChild(0).gameObject, holder);
			ItemDisplayData item = displayData.ItemList[i];
			Refers itemRefers = holder.GetChild(i).GetComponent<Refers>();
			itemRefers.CGet<TextMeshProUGUI>("Name").text = ItemTemplateHelper.GetName(item.Key.ItemType, item.Key.TemplateId);
			itemRefers.CGet<TextMeshProUGUI>("Amount").text = item.Amount.ToString();
			itemRefers.gameObject.SetActive(true);
		}
		for (int i = count; i < holder.childCount; i++)
			holder.GetChild(i).gameObject.SetActive(false);
	}

	protected override void OnClick(CButton btn)
	{
		if (btn.name == "Confirm")
		{
			QuickHide();
			// The combat's state (its background and screen) was stacked on the one before it.
			UIManager.Instance.StackBack();
		}
	}
}
