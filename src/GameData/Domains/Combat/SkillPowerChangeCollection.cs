/*
 * Holds a short-to-short map and relies on SerializationHelper for its size and byte layout.
 * Sizing, writing and reading agree only while all three call that helper with the same
 * dictionary.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Combat;

[Serializable]
public class SkillPowerChangeCollection : ISerializableGameData
{
	public Dictionary<short, short> PowerChangeDict;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetSerializedSize(PowerChangeDict);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, PowerChangeDict);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		// The dictionary is passed by ref, so the helper may assign a new dictionary to the field.
		pCur += SerializationHelper.Deserialize(pCur, ref PowerChangeDict);
		return (int)(pCur - pData);
	}
}
