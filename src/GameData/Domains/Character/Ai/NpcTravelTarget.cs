/*
 * Packs a travel target into a fixed 16-byte record at set offsets: area and block as shorts at 0
 * and 2, the two ints at 4 and 8, and the travel type byte at 12.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character.Ai;

[Serializable]
public struct NpcTravelTarget : ISerializableGameData
{
	public short AreaId;

	public short BlockId;

	public int TargetCharId;

	public int StartDate;

	public sbyte TravelType;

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
		*(short*)pData = AreaId;
		*(short*)(pData + 2) = BlockId;
		*(int*)(pData + 4) = TargetCharId;
		*(int*)(pData + 8) = StartDate;
		*(sbyte*)(pData + 12) = TravelType;
		// Bytes 13 to 15 are zeroed so every byte of the 16-byte record is written; Deserialize
		// skips them by returning 16.
		pData[13] = 0;
		pData[14] = 0;
		pData[15] = 0;
		return 16;
	}

	public unsafe int Deserialize(byte* pData)
	{
		AreaId = *(short*)pData;
		BlockId = *(short*)(pData + 2);
		TargetCharId = *(int*)(pData + 4);
		StartDate = *(int*)(pData + 8);
		TravelType = *(sbyte*)(pData + 12);
		return 16;
	}
}
