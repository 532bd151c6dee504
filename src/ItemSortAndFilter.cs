using System.Collections.Generic;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using UnityEngine;

/// <summary>
/// The sort and filter panel of an item list: one toggle per filter type (named after it), a
/// detail-view toggle, and items sorted by grade, then type and template. Screens can show only
/// some filter types and lock them so the player cannot change them.
/// </summary>
public class ItemSortAndFilter : Refers
{
	public enum ItemFilterType
	{
		Invalid = -1,
		Equip,
		Material,
		Make,
		Medicine,
		Food,
		Other
	}

	public enum EquipFilterType
	{
		Invalid = -1,
		Weapon,
		Armor,
		Accessory,
		Clothing,
		Carrier
	}

	private readonly HashSet<ItemFilterType> _shownTypes = new HashSet<ItemFilterType>();

	private bool _locked;

	public bool IsDetailView;

	public System.Action OnChanged;

	/// <summary>
	/// Hooks the panel's toggles: a filter toggle adds or removes its type, the detail toggle
	/// switches the view.
	/// </summary>
	public void Bind()
	{
		foreach (ItemFilterType type in System.Enum.GetValues(typeof(ItemFilterType)))
		{
			CToggle toggle = type == ItemFilterType.Invalid ? null : CGet<CToggle>(type.ToString());
			if (toggle == null)
				continue;
			toggle.onValueChanged.RemoveAllListeners();
			toggle.onValueChanged.AddListener(delegate(bool on)
			{
				if (_locked)
					return;
				if (on)
					_shownTypes.Add(type);
				else
					_shownTypes.Remove(type);
				OnChanged?.Invoke();
			});
		}
		CToggle detail = CGet<CToggle>("DetailView");
		if (detail != null)
		{
			detail.onValueChanged.RemoveAllListeners();
			detail.onValueChanged.AddListener(delegate(bool on)
			{
				IsDetailView = on;
				OnChanged?.Invoke();
			});
		}
	}

	public static ItemFilterType GetFilterType(sbyte itemType)
	{
		switch (itemType)
		{
			case ItemType.Weapon:
			case ItemType.Armor:
			case ItemType.Accessory:
			case ItemType.Clothing:
			case ItemType.Carrier:
				return ItemFilterType.Equip;
			case ItemType.Material:
				return ItemFilterType.Material;
			case ItemType.CraftTool:
				return ItemFilterType.Make;
			case ItemType.Medicine:
				return ItemFilterType.Medicine;
			case ItemType.Food:
			case ItemType.TeaWine:
				return ItemFilterType.Food;
			default:
				return ItemFilterType.Other;
		}
	}

	public static EquipFilterType GetEquipFilterType(ItemKey key)
	{
		switch (key.ItemType)
		{
			case ItemType.Weapon:
				return EquipFilterType.Weapon;
			case ItemType.Armor:
				return EquipFilterType.Armor;
			case ItemType.Accessory:
				return EquipFilterType.Accessory;
			case ItemType.Clothing:
				return EquipFilterType.Clothing;
			case ItemType.Carrier:
				return EquipFilterType.Carrier;
			default:
				return EquipFilterType.Invalid;
		}
	}

	public void ShowFilterType(ItemFilterType type)
	{
		ShowFilterType(new List<ItemFilterType> { type });
	}

	/// <summary>
	/// Only these types are listed; Invalid lists every type.
	/// </summary>
	public void ShowFilterType(List<ItemFilterType> types)
	{
		if (_locked)
			return;
		_shownTypes.Clear();
		foreach (ItemFilterType type in types)
		{
			if (type != ItemFilterType.Invalid)
				_shownTypes.Add(type);
		}
		foreach (ItemFilterType type in System.Enum.GetValues(typeof(ItemFilterType)))
		{
			CToggle toggle = type == ItemFilterType.Invalid ? null : CGet<CToggle>(type.ToString());
			if (toggle != null)
				toggle.isOn = _shownTypes.Contains(type);
		}
		OnChanged?.Invoke();
	}

	public void LockFilterType(ItemFilterType type)
	{
		LockFilterType(new List<ItemFilterType> { type });
	}

	/// <summary>
	/// Shows these types and keeps the player from changing the filter.
	/// </summary>
	public void LockFilterType(List<ItemFilterType> types)
	{
		_locked = false;
		ShowFilterType(types);
		_locked = true;
		foreach (ItemFilterType type in System.Enum.GetValues(typeof(ItemFilterType)))
		{
			CToggle toggle = type == ItemFilterType.Invalid ? null : CGet<CToggle>(type.ToString());
			if (toggle != null)
				toggle.interactable = false;
		}
	}

	public void SetDetailView(bool isDetailView)
	{
		IsDetailView = isDetailView;
		CToggle toggle = CGet<CToggle>("DetailView");
		if (toggle != null)
			toggle.isOn = isDetailView;
	}

	/// <summary>
	/// The items that pass the filter, best grade first.
	/// </summary>
	public void Apply(List<ItemDisplayData> source, List<ItemDisplayData> result)
	{
		result.Clear();
		foreach (ItemDisplayData item in source)
		{
			if (_shownTypes.Count == 0 || _shownTypes.Contains(GetFilterType(item.Key.ItemType)))
				result.Add(item);
		}
		result.Sort(Compare);
	}

	private static int Compare(ItemDisplayData a, ItemDisplayData b)
	{
		int grade = ItemTemplateHelper.GetGrade(b.Key.ItemType, b.Key.TemplateId).CompareTo(ItemTemplateHelper.GetGrade(a.Key.ItemType, a.Key.TemplateId));
		if (grade != 0)
			return grade;
		int type = a.Key.ItemType.CompareTo(b.Key.ItemType);
		return type != 0 ? type : a.Key.TemplateId.CompareTo(b.Key.TemplateId);
	}

	/// <summary>
	/// Saved per list under its setting key: the detail view and, unless locked, the shown types.
	/// </summary>
	public void Save(string settingKey)
	{
		if (string.IsNullOrEmpty(settingKey))
			return;
		PlayerPrefs.SetInt(settingKey + "_Detail", IsDetailView ? 1 : 0);
		if (_locked)
			return;
		List<string> types = new List<string>();
		foreach (ItemFilterType type in _shownTypes)
			types.Add(((int)type).ToString());
		PlayerPrefs.SetString(settingKey + "_Filter", string.Join(",", types));
	}

	public void Load(string settingKey, bool defaultDetailView)
	{
		if (string.IsNullOrEmpty(settingKey))
		{
			SetDetailView(defaultDetailView);
			return;
		}
		SetDetailView(PlayerPrefs.GetInt(settingKey + "_Detail", defaultDetailView ? 1 : 0) == 1);
		if (_locked)
			return;
		List<ItemFilterType> types = new List<ItemFilterType>();
		foreach (string part in PlayerPrefs.GetString(settingKey + "_Filter", "").Split(','))
		{
			if (int.TryParse(part, out int value))
				types.Add((ItemFilterType)value);
		}
		ShowFilterType(types);
	}
}
