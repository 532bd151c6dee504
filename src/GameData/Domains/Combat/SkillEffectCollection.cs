/*
 * Serializes the effect dictionary as a 4-byte count, then for each entry the 3-byte
 * SkillEffectKey and a 2-byte short, so two effects take 4 + 2 × 5 = 14 bytes.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Combat;

/// <summary>
/// The stack count of each skill effect on a character.
/// </summary>
[Serializable]
public class SkillEffectCollection : ISerializableGameData
{
	public Dictionary<SkillEffectKey, short> EffectDict = new Dictionary<SkillEffectKey, short>();

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// EffectDict must not be null here or in Serialize, because the format has no null marker.
		return 4 + EffectDict.Count * 5;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = EffectDict.Count;
		byte* pCur = pData + 4;
		foreach (KeyValuePair<SkillEffectKey, short> pair in EffectDict)
		{
			pCur += pair.Key.Serialize(pCur);
			*(short*)pCur = pair.Value;
			pCur += 2;
		}
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		// The dictionary is cleared first, so it holds only entries from the data, and a repeated
		// key keeps its last value.
		EffectDict.Clear();
		int count = *(int*)pData;
		byte* pCur = pData + 4;
		for (int i = 0; i < count; i++)
		{
			SkillEffectKey key = default(SkillEffectKey);
			pCur += key.Deserialize(pCur);
			EffectDict[key] = *(short*)pCur;
			pCur += 2;
		}
		return (int)(pCur - pData);
	}
}
