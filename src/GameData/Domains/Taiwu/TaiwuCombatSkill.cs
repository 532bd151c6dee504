/*
 * Keeps the Taiwu character's progress on one combat skill (break plate clear time, obtained date,
 * breakout count, reading and activation states, practice level) as a fixed 20-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Taiwu;

[Serializable]
public class TaiwuCombatSkill : ISerializableGameData
{
	public int LastClearBreakPlateTime;

	public int ObtainedDate;

	public int BreakoutCount;

	public ushort ReadingState;

	public ushort ActivationState;

	public sbyte PracticeLevel;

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
		*(int*)pData = LastClearBreakPlateTime;
		*(int*)(pData + 4) = ObtainedDate;
		*(int*)(pData + 8) = BreakoutCount;
		*(ushort*)(pData + 12) = ReadingState;
		*(ushort*)(pData + 14) = ActivationState;
		*(sbyte*)(pData + 16) = PracticeLevel;
		// Three ints, two ushorts and one sbyte fill bytes 0 to 16; bytes 17 to 19 are zero
		// padding that Deserialize skips.
		pData[17] = 0;
		pData[18] = 0;
		pData[19] = 0;
		return 20;
	}

	public unsafe int Deserialize(byte* pData)
	{
		LastClearBreakPlateTime = *(int*)pData;
		ObtainedDate = *(int*)(pData + 4);
		BreakoutCount = *(int*)(pData + 8);
		ReadingState = *(ushort*)(pData + 12);
		ActivationState = *(ushort*)(pData + 14);
		PracticeLevel = *(sbyte*)(pData + 16);
		return 20;
	}
}
