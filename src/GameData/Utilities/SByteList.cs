/*
 * A list of sbyte in the helper's list format: a 4-byte count, with -1 for null, then one byte per
 * item.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Utilities;

[Serializable]
public struct SByteList : ISerializableGameData
{
	public List<sbyte> Items;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetSerializedSize(Items);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, Items);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		// An existing list is cleared and refilled, so the caller keeps the same instance.
		pCur += SerializationHelper.Deserialize(pCur, ref Items);
		return (int)(pCur - pData);
	}
}
