/*
 * Packs a villager's id, name data, age, work and living status, and work location into a fixed
 * 32-byte record.
 */
using System;
using GameData.Serializer;
using GameData.Domains.Character.Display;

namespace GameData.Domains.Taiwu;

[Serializable]
public struct VillagerStatusDisplayData : ISerializableGameData
{
	public int CharacterId;

	public NameRelatedData Name;

	public short CurrAge;

	public byte WorkStatus;

	public byte LivingStatus;

	public short WorkAreaId;

	public short WorkBlockId;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 32;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = CharacterId;
		// Name is written from offset 4 and the next field starts at 24, so the layout gives it 20
		// bytes; its return value is not used.
		Name.Serialize(pData + 4);
		*(short*)(pData + 24) = CurrAge;
		*(byte*)(pData + 26) = WorkStatus;
		*(byte*)(pData + 27) = LivingStatus;
		*(short*)(pData + 28) = WorkAreaId;
		*(short*)(pData + 30) = WorkBlockId;
		return 32;
	}

	public unsafe int Deserialize(byte* pData)
	{
		CharacterId = *(int*)pData;
		Name.Deserialize(pData + 4);
		CurrAge = *(short*)(pData + 24);
		WorkStatus = *(byte*)(pData + 26);
		LivingStatus = *(byte*)(pData + 27);
		WorkAreaId = *(short*)(pData + 28);
		WorkBlockId = *(short*)(pData + 30);
		return 32;
	}
}
