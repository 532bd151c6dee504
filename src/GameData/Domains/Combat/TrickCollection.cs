/*
 * Holds an int-to-sbyte map and hands its sizing, writing and reading to SerializationHelper,
 * whose format alone defines the bytes.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Combat;

[Serializable]
public class TrickCollection : ISerializableGameData
{
	public Dictionary<int, sbyte> Tricks;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetSerializedSize(Tricks);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, Tricks);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		// The ref lets the helper set the field itself.
		pCur += SerializationHelper.Deserialize(pCur, ref Tricks);
		return (int)(pCur - pData);
	}
}
