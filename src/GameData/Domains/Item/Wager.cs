/*
 * A bet made of a resource, an item or a character, kept in twenty fixed bytes: Type at 0, the
 * resource type at 1, CharId at 2, Count at 6, the item key at 10 and two zero bytes at 18.
 */
using System;
using GameData.Serializer;
using Config;

namespace GameData.Domains.Item;

[Serializable]
public struct Wager : ISerializableGameData
{
	public sbyte Type;

	public sbyte WagerResourceType;

	public int CharId;

	public int Count;

	public ItemKey ItemKey;

	/// <summary>
	/// A new wager is a character wager (type 2) with no resource and an invalid item key.
	/// </summary>
	public Wager(int charId)
	{
		Type = 2;
		WagerResourceType = -1;
		CharId = charId;
		Count = 0;
		ItemKey = ItemKey.Invalid;
	}

	/// <summary>
	/// Type 0 is a resource (its count times the configured worth), 1 an item (its value), 2 a
	/// character (fame plus attraction, times ten, halved under sixteen).
	/// </summary>
	public long CalcWagerValue(int itemValue = 0, int fame = 0, int attraction = 0, int age = 0, int gender = 0)
	{
		switch (Type)
		{
			case 0:
				// A negative resource type is worth 0; otherwise a Count of 50 at a worth of 4
				// gives 200, multiplied as long.
				return WagerResourceType < 0 ? 0 : (long)Count * GlobalConfig.ResourcesWorth[WagerResourceType];
			case 1:
				return itemValue;
			case 2:
			{
				long value = (long)(Math.Max(fame, 0) + Math.Max(attraction, 0)) * 10;
				// Negative fame or attraction counts as 0: fame 30, attraction -5 and age 12 give
				// 300, halved to 150.
				return age < 16 ? value / 2 : value;
			}
			default:
				return 0;
		}
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 20;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(sbyte*)pData = Type;
		*(sbyte*)(pData + 1) = WagerResourceType;
		*(int*)(pData + 2) = CharId;
		*(int*)(pData + 6) = Count;
		ItemKey.Serialize(pData + 10);
		pData[18] = 0;
		pData[19] = 0;
		return 20;
	}

	public unsafe int Deserialize(byte* pData)
	{
		Type = *(sbyte*)pData;
		WagerResourceType = *(sbyte*)(pData + 1);
		CharId = *(int*)(pData + 2);
		Count = *(int*)(pData + 6);
		ItemKey.Deserialize(pData + 10);
		return 20;
	}
}
