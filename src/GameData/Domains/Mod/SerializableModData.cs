/*
 * Keeps mod setting values in three dictionaries by type (bool, int and string) and writes them as
 * three sections in that fixed order. Each section is a 4-byte count followed by a key and a value
 * per entry, with keys and string values encoded by SerializationHelper. Deserialize empties each
 * dictionary before refilling it, so afterwards it holds only what the buffer held.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Mod;

/// <summary>
/// Stored mod setting values by key: a count, then per entry the key and its value.
/// </summary>
[Serializable]
public class SerializableModData : ISerializableGameData
{
	public Dictionary<string, bool> BoolValues = new Dictionary<string, bool>();

	public Dictionary<string, int> IntValues = new Dictionary<string, int>();

	public Dictionary<string, string> StringValues = new Dictionary<string, string>();

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 12 covers the three 4-byte counts; each bool entry adds its key plus 1 byte and each int
		// entry its key plus 4, so one of each gives 12 + both key sizes + 5.
		int size = 12;
		foreach (KeyValuePair<string, bool> pair in BoolValues)
		{
			size += SerializationHelper.GetSerializedSize(pair.Key) + 1;
		}
		foreach (KeyValuePair<string, int> pair in IntValues)
		{
			size += SerializationHelper.GetSerializedSize(pair.Key) + 4;
		}
		foreach (KeyValuePair<string, string> pair in StringValues)
		{
			size += SerializationHelper.GetSerializedSize(pair.Key) + SerializationHelper.GetSerializedSize(pair.Value);
		}
		return size;
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(int*)pCur = BoolValues.Count;
		pCur += 4;
		foreach (KeyValuePair<string, bool> pair in BoolValues)
		{
			pCur += SerializationHelper.Serialize(pCur, pair.Key);
			*(bool*)pCur = pair.Value;
			pCur++;
		}
		*(int*)pCur = IntValues.Count;
		pCur += 4;
		foreach (KeyValuePair<string, int> pair in IntValues)
		{
			pCur += SerializationHelper.Serialize(pCur, pair.Key);
			*(int*)pCur = pair.Value;
			pCur += 4;
		}
		*(int*)pCur = StringValues.Count;
		pCur += 4;
		foreach (KeyValuePair<string, string> pair in StringValues)
		{
			pCur += SerializationHelper.Serialize(pCur, pair.Key);
			pCur += SerializationHelper.Serialize(pCur, pair.Value);
		}
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		string key;
		BoolValues.Clear();
		int count = *(int*)pCur;
		pCur += 4;
		for (int i = 0; i < count; i++)
		{
			pCur += SerializationHelper.Deserialize(pCur, out key);
			// The indexer overwrites instead of throwing, so a key repeated in the buffer keeps
			// its last value.
			BoolValues[key] = *(bool*)pCur;
			pCur++;
		}
		IntValues.Clear();
		count = *(int*)pCur;
		pCur += 4;
		for (int i = 0; i < count; i++)
		{
			pCur += SerializationHelper.Deserialize(pCur, out key);
			IntValues[key] = *(int*)pCur;
			pCur += 4;
		}
		StringValues.Clear();
		count = *(int*)pCur;
		pCur += 4;
		for (int i = 0; i < count; i++)
		{
			pCur += SerializationHelper.Deserialize(pCur, out key);
			pCur += SerializationHelper.Deserialize(pCur, out string value);
			StringValues[key] = value;
		}
		return (int)(pCur - pData);
	}
}
