using System;
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using TMPro;
using UnityEngine;

/// <summary>
/// The item picker that the combat screen opens from its use-item button: one entry per item of its "ItemList"
/// (name and amount); picking one hands it to the "CallBack" (item, use type, body part) and closes the picker.
/// </summary>
public partial class UI_SelectItemInCombat : UIBase
{
	private List<ItemDisplayData> _itemList;
	private Action<ItemKey, sbyte, sbyte> _callBack;

	public override void OnInit(ArgumentBox argsBox)
	{
		argsBox.Get("ItemList", out _itemList);
		argsBox.Get("CallBack", out _callBack);
		RectTransform holder = CGet<RectTransform>("ItemHolder");
		int count = _itemList?.Count ?? 0;
		for (int i = 0; i < count; i++)
		{
			// The holder's first entry is the template of the others.
			if (i >= holder.childCount)
				Instantiate(holder.GetChild(0).gameObject, holder);
			ItemDisplayData item = _itemList[i];
			Refers itemRefers = holder.GetChild(i).GetComponent<Refers>();
			itemRefers.CGet<TextMeshProUGUI>("Name").text = ItemTemplateHelper.GetName(item.Key.ItemType, item.Key.TemplateId);
			itemRefers.CGet<TextMeshProUGUI>("Amount").text = item.Amount.ToString();
			itemRefers.GetComponent<CButton>().ClearAndAddListener(() => OnSelectItem(item.Key));
			itemRefers.gameObject.SetActive(true);
		}
		for (int i = count; i < holder.childCount; i++)
			holder.GetChild(i).gameObject.SetActive(false);
	}

	/// <summary>
	/// The picked item is used as it is: use type 0, on no particular body part (-1).
	/// </summary>
	private void OnSelectItem(ItemKey itemKey)
	{
		QuickHide();
		_callBack?.Invoke(itemKey, 0, -1);
	}

	protected override void OnClick(CButton btn)
	{
		if (btn.name == "Close")
			QuickHide();
	}
}
