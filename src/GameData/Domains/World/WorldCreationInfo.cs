/*
 * Holds the settings chosen when a world is created and copies them to and from a fixed 12-byte
 * record, one byte per field in declaration order from offset 0 to 9.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.World;

[Serializable]
public struct WorldCreationInfo : ISerializableGameData
{
	public byte WorldPopulationType;

	public byte CharacterLifespanType;

	public byte CombatDifficulty;

	public byte HereticsAmountType;

	public byte BossInvasionSpeedType;

	public byte WorldResourceAmountType;

	public bool RestrictOptionsBehaviorType;

	public bool AllowRandomTaiwuHeir;

	public sbyte TaiwuVillageStateTemplateId;

	public sbyte TaiwuVillageLandFormType;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		// Ten one-byte fields take bytes 0 to 9; bytes 10 and 11 are padding that completes the
		// 12.
		return 12;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(byte*)pData = WorldPopulationType;
		*(byte*)(pData + 1) = CharacterLifespanType;
		*(byte*)(pData + 2) = CombatDifficulty;
		*(byte*)(pData + 3) = HereticsAmountType;
		*(byte*)(pData + 4) = BossInvasionSpeedType;
		*(byte*)(pData + 5) = WorldResourceAmountType;
		*(bool*)(pData + 6) = RestrictOptionsBehaviorType;
		*(bool*)(pData + 7) = AllowRandomTaiwuHeir;
		*(sbyte*)(pData + 8) = TaiwuVillageStateTemplateId;
		*(sbyte*)(pData + 9) = TaiwuVillageLandFormType;
		// The padding bytes are zeroed so the record's bytes depend only on the fields;
		// Deserialize skips them.
		pData[10] = 0;
		pData[11] = 0;
		return 12;
	}

	public unsafe int Deserialize(byte* pData)
	{
		WorldPopulationType = *(byte*)pData;
		CharacterLifespanType = *(byte*)(pData + 1);
		CombatDifficulty = *(byte*)(pData + 2);
		HereticsAmountType = *(byte*)(pData + 3);
		BossInvasionSpeedType = *(byte*)(pData + 4);
		WorldResourceAmountType = *(byte*)(pData + 5);
		RestrictOptionsBehaviorType = *(bool*)(pData + 6);
		AllowRandomTaiwuHeir = *(bool*)(pData + 7);
		TaiwuVillageStateTemplateId = *(sbyte*)(pData + 8);
		TaiwuVillageLandFormType = *(sbyte*)(pData + 9);
		return 12;
	}
}
