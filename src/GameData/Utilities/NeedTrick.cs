/*
 * Two one-byte fields padded to a fixed 4-byte record: TrickType, NeedCount, then two zero bytes.
 */
using System;
using GameData.Serializer;

namespace GameData.Utilities;

[Serializable]
public struct NeedTrick : ISerializableGameData
{
	public sbyte TrickType;

	public byte NeedCount;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 4;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(sbyte*)pData = TrickType;
		*(byte*)(pData + 1) = NeedCount;
		// Bytes 2 and 3 are zeroed so the full 4-byte record is defined; Deserialize skips them
		// but still reports 4.
		pData[2] = 0;
		pData[3] = 0;
		return 4;
	}

	public unsafe int Deserialize(byte* pData)
	{
		TrickType = *(sbyte*)pData;
		NeedCount = *(byte*)(pData + 1);
		return 4;
	}
}
