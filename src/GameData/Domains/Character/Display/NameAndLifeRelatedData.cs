/*
 * Writes the 20-byte name block at offset 0, the life state at byte 20 and zeroes bytes 21 to 23,
 * giving a fixed 24-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character.Display;

[Serializable]
public struct NameAndLifeRelatedData : ISerializableGameData
{
	public NameRelatedData NameRelatedData;

	public sbyte LifeState;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 24;
	}

	public unsafe int Serialize(byte* pData)
	{
		// The length returned by the nested call is not used; the life state sits at the fixed
		// offset 20 after the name block.
		NameRelatedData.Serialize(pData);
		*(sbyte*)(pData + 20) = LifeState;
		pData[21] = 0;
		pData[22] = 0;
		pData[23] = 0;
		return 24;
	}

	public unsafe int Deserialize(byte* pData)
	{
		NameRelatedData.Deserialize(pData);
		LifeState = *(sbyte*)(pData + 20);
		return 24;
	}
}
