using System;
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using TMPro;

/// <summary>
/// Picks one item of a list (UIElement.SelectItem). "DisplayData" (a list of ItemDisplayData) fills the item scroll,
/// one item view a cell, "initItemKey" highlighted; "showNone" shows the None button, "title" the title. Clicking an
/// item, or None, closes the picker and hands the item's key (ItemKey.Invalid for None) to "callback"
/// (Action&lt;ItemKey&gt;); Close closes it without a pick. "filterType" presets the filter of the list's sort-and-filter
/// bar, which this screen doesn't have.
/// </summary>
public class UI_SelectItem : UIBase
{
	/// <summary>
	/// What the missing prefab holds that the code counts on: the item scroll's cells are item views.
	/// </summary>
	static UI_SelectItem()
	{
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_SelectItem)] = panel =>
			panel.transform.Find("ItemScroll/Viewport/SrcPrefab").gameObject.AddComponent<ItemView>();
	}

	private List<ItemDisplayData> _items;

	private Action<ItemKey> _callback;

	private ItemKey _initItemKey;

	public override void OnInit(ArgumentBox argsBox)
	{
		_items = null;
		_callback = null;
		argsBox.Get("DisplayData", out _items);
		argsBox.Get("callback", out _callback);
		if (!argsBox.Get("initItemKey", out _initItemKey))
			_initItemKey = ItemKey.Invalid;
		argsBox.Get("showNone", out bool showNone);
		if (argsBox.Get("title", out string title))
			CGet<TextMeshProUGUI>("Title").text = title;
		_items ??= new List<ItemDisplayData>();
		CGet<CButton>("None").gameObject.SetActive(showNone);
		InfinityScroll scroll = CGet<InfinityScroll>("ItemScroll");
		scroll.OnItemRender = OnRenderItem;
		scroll.UpdateData(_items.Count);
	}

	private void OnRenderItem(int index, Refers refers)
	{
		ItemView itemView = (ItemView)refers;
		ItemDisplayData itemData = _items[index];
		itemView.SetData(itemData);
		itemView.SetHighLight(itemData.Key.Equals(_initItemKey));
		itemView.GetComponent<CButton>().ClearAndAddListener(delegate
		{
			Select(itemData.Key);
		});
	}

	protected override void OnClick(CButton btn)
	{
		if (btn.name == "None")
			Select(ItemKey.Invalid);
		else if (btn.name == "Close")
			QuickHide();
	}

	private void Select(ItemKey key)
	{
		Action<ItemKey> callback = _callback;
		QuickHide();
		callback?.Invoke(key);
	}
}
