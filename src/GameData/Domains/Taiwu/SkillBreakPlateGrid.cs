/*
 * Holds one cell of the skill break plate (bonus type, state, its own success rate and the rate it
 * passes to neighbours) as a fixed 8-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Taiwu;

/// <summary>
/// AddSuccessRate is what a selected grid adds to the rate of each neighbour.
/// </summary>
[Serializable]
public class SkillBreakPlateGrid : ISerializableGameData
{
	public short BonusType;

	public sbyte State;

	public short SuccessRate;

	public short AddSuccessRate;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 8;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(short*)pData = BonusType;
		*(sbyte*)(pData + 2) = State;
		*(short*)(pData + 3) = SuccessRate;
		*(short*)(pData + 5) = AddSuccessRate;
		// The fields fill bytes 0 to 6; byte 7 is zero padding, skipped on read.
		pData[7] = 0;
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		BonusType = *(short*)pData;
		State = *(sbyte*)(pData + 2);
		SuccessRate = *(short*)(pData + 3);
		AddSuccessRate = *(short*)(pData + 5);
		return 8;
	}
}
