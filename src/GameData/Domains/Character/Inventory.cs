/*
 * Keeps item counts as a map from ItemKey to amount and stores them in a count-prefixed binary
 * form. Serialize writes a 4-byte entry count, then for each entry the key's own bytes followed by
 * a 4-byte amount. Deserialize clears the map and reads the same sequence back. The obsolete Add
 * and Remove forward to OfflineAdd and OfflineRemove, which merge repeated adds and drop an entry
 * when its amount reaches zero.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Item;
using GameData.Serializer;
using GameData.Utilities;

namespace GameData.Domains.Character;

public class Inventory : ISerializableGameData
{
	public readonly Dictionary<ItemKey, int> Items;

	public Inventory()
	{
		Items = new Dictionary<ItemKey, int>();
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// The formula counts 8 bytes per ItemKey plus 4 for its amount, while Serialize returns
		// the bytes actually written. For example, 3 entries give 4 + 3 * 12 = 40.
		return 4 + Items.Count * 12;
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* ptr = pData;
		*(int*)ptr = Items.Count;
		ptr += 4;
		foreach (KeyValuePair<ItemKey, int> keyValuePair in Items)
		{
			ptr += keyValuePair.Key.Serialize(ptr);
			*(int*)ptr = keyValuePair.Value;
			ptr += 4;
		}
		return (int)(ptr - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		// Clearing first makes the map match the stream exactly instead of merging with items
		// already held; Add throws if the stream repeats a key.
		Items.Clear();
		byte* ptr = pData;
		int num = *(int*)ptr;
		ptr += 4;
		for (int i = 0; i < num; i++)
		{
			ItemKey itemKey;
			itemKey = default(ItemKey);
			ptr += itemKey.Deserialize(ptr);
			int num2 = *(int*)ptr;
			ptr += 4;
			this.Items.Add(itemKey, num2);
		}
		return (int)(ptr - pData);
	}

	public void OfflineAdd(ItemKey itemKey, int amount)
	{
		Tester.Assert(itemKey.IsValid(), "");
		Tester.Assert(amount > 0, "");
		int value;
		if (Items.TryGetValue(itemKey, out value))
		{
			Items[itemKey] = value + amount;
			return;
		}
		Items.Add(itemKey, amount);
	}
	
	public void OfflineRemove(ItemKey itemKey, int amount)
	{
		Tester.Assert(itemKey.IsValid(), "");
		Tester.Assert(amount > 0, "");
		// The indexer throws when the key is absent. Removing more than is held throws without
		// changing the map, and removing exactly the held amount deletes the entry.
		int num = Items[itemKey] - amount;
		if (num > 0)
		{
			Items[itemKey] = num;
			return;
		}
		if (num == 0)
		{
			this.Items.Remove(itemKey);
			return;
		}
		throw new Exception(string.Format("Item amount cannot be negative after removing: {0}, {1}", itemKey, amount));
	}

	[Obsolete]
	public void Add(ItemKey itemKey, int amount)
	{
		this.OfflineAdd(itemKey, amount);
	}

	[Obsolete]
	public void Remove(ItemKey itemKey, int amount)
	{
		this.OfflineRemove(itemKey, amount);
	}
}
