/*
 * Records one shop event: its date, config id, description type, item type and template, and a
 * resource type and count. These are packed into 15 bytes at fixed offsets, plus one zero padding
 * byte for 16 in all.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Building;

[Serializable]
public struct ShopEventData : ISerializableGameData
{
	public int EventDate;

	public short EventConfigId;

	public sbyte EventDesType;

	public sbyte ItemType;

	public short ItemTemplateId;

	public sbyte ResourceType;

	/// <summary>
	/// Written at offset 11, right after the one-byte resource type, so it does not sit on a 4-byte
	/// boundary.
	/// </summary>
	public int ResourceCount;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 16;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = EventDate;
		*(short*)(pData + 4) = EventConfigId;
		*(sbyte*)(pData + 6) = EventDesType;
		*(sbyte*)(pData + 7) = ItemType;
		*(short*)(pData + 8) = ItemTemplateId;
		*(sbyte*)(pData + 10) = ResourceType;
		*(int*)(pData + 11) = ResourceCount;
		// Zeroing the last byte fills the record to 16, and Deserialize ignores it.
		pData[15] = 0;
		return 16;
	}

	public unsafe int Deserialize(byte* pData)
	{
		EventDate = *(int*)pData;
		EventConfigId = *(short*)(pData + 4);
		EventDesType = *(sbyte*)(pData + 6);
		ItemType = *(sbyte*)(pData + 7);
		ItemTemplateId = *(short*)(pData + 8);
		ResourceType = *(sbyte*)(pData + 10);
		ResourceCount = *(int*)(pData + 11);
		return 16;
	}
}
