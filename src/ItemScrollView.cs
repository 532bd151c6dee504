using System;
using System.Collections.Generic;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using UnityEngine;

/// <summary>
/// An item list: an InfinityScroll of ItemView cells over the items that pass its
/// ItemSortAndFilter. The first SetItemList of a screen (isInteractive) loads the list's saved
/// sort and filter setting; later calls only change the items.
/// </summary>
public class ItemScrollView : MonoBehaviour
{
	public ItemSortAndFilter SortAndFilter;

	private InfinityScroll _scroll;

	private List<ItemDisplayData> _source;

	private readonly List<ItemDisplayData> _shown = new List<ItemDisplayData>();

	private string _settingKey;

	private Action<ItemDisplayData, ItemView> _onRender;

	public void Init()
	{
		_scroll = GetComponent<InfinityScroll>();
		if (SortAndFilter == null)
			SortAndFilter = GetComponentInChildren<ItemSortAndFilter>(true);
		SortAndFilter.Bind();
		SortAndFilter.OnChanged = Rebuild;
		_scroll.OnItemRender = OnRenderItem;
	}

	public void SetItemList(ref List<ItemDisplayData> itemList, bool isInteractive = false, string settingKey = null, bool isDetailView = false, Action<ItemDisplayData, ItemView> onRender = null)
	{
		if (_scroll == null)
			Init();
		itemList ??= new List<ItemDisplayData>();
		_source = itemList;
		if (onRender != null)
			_onRender = onRender;
		if (isInteractive)
		{
			if (settingKey != null)
				_settingKey = settingKey;
			SortAndFilter.OnChanged = null;
			SortAndFilter.Load(_settingKey, isDetailView);
			SortAndFilter.OnChanged = Rebuild;
		}
		Rebuild();
	}

	private void Rebuild()
	{
		if (_source == null)
			return;
		SortAndFilter.Apply(_source, _shown);
		_scroll.UpdateData(_shown.Count);
	}

	public void ReRender()
	{
		if (_scroll != null)
			Rebuild();
	}

	/// <summary>
	/// Redraws the cell of this item, if it is on screen.
	/// </summary>
	public void ReRenderChild(ItemKey key)
	{
		int index = _shown.FindIndex(item => item.Key.Equals(key));
		if (index >= 0)
			_scroll.RefreshCell(index);
	}

	public void SaveSortFilterSetting(bool clearList = false)
	{
		SortAndFilter?.Save(_settingKey);
		if (clearList)
		{
			_source = null;
			_shown.Clear();
		}
	}

	private void OnRenderItem(int index, Refers cell)
	{
		ItemView itemView = cell as ItemView ?? cell.GetComponent<ItemView>();
		ItemDisplayData data = _shown[index];
		itemView.SetData(data, SortAndFilter.IsDetailView);
		_onRender?.Invoke(data, itemView);
	}
}
