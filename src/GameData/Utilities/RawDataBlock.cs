/*
 * Wraps a byte array and writes it in the helper's array format: an int count, with -1 for null,
 * then the raw bytes.
 */
using System;
using GameData.Serializer;

namespace GameData.Utilities;

[Serializable]
public class RawDataBlock : ISerializableGameData
{
	public byte[] RawData;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// Example: 10 bytes of data take 4 + 10 = 14 bytes; null takes 4.
		return SerializationHelper.GetSerializedSize(RawData);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, RawData);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, ref RawData);
		return (int)(pCur - pData);
	}
}
