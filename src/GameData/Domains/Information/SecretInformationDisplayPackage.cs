/*
 * Carries a list of secret information display data and a map from character id to character
 * display data. Both are written as the list, then an int entry count, then each key followed by
 * its object.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Character.Display;
using GameData.Serializer;

namespace GameData.Domains.Information;

/// <summary>
/// Secret informations to show, with the display data of the characters they name.
/// </summary>
[Serializable]
public class SecretInformationDisplayPackage : ISerializableGameData
{
	public List<SecretInformationDisplayData> SecretInformationDisplayDataList = new List<SecretInformationDisplayData>();

	public Dictionary<int, CharacterDisplayData> CharacterData = new Dictionary<int, CharacterDisplayData>();

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// The extra 4 is the int entry count; each entry adds 4 for its key plus its object size,
		// so three characters add 3 × (4 + size).
		int size = SerializationHelper.GetObjectsSize(SecretInformationDisplayDataList) + 4;
		foreach (KeyValuePair<int, CharacterDisplayData> pair in CharacterData)
		{
			size += 4 + SerializationHelper.GetObjectSize(pair.Value);
		}
		return size;
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.SerializeObjects(pCur, SecretInformationDisplayDataList);
		*(int*)pCur = CharacterData.Count;
		pCur += 4;
		foreach (KeyValuePair<int, CharacterDisplayData> pair in CharacterData)
		{
			*(int*)pCur = pair.Key;
			pCur += 4;
			pCur += SerializationHelper.SerializeObject(pCur, pair.Value);
		}
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.DeserializeObjects(pCur, ref SecretInformationDisplayDataList);
		// Clearing first leaves only the entries read from the buffer, with nothing kept from
		// earlier use.
		CharacterData.Clear();
		int count = *(int*)pCur;
		pCur += 4;
		for (int i = 0; i < count; i++)
		{
			int charId = *(int*)pCur;
			pCur += 4;
			CharacterDisplayData displayData = null;
			pCur += SerializationHelper.DeserializeObject(pCur, ref displayData);
			// A repeated key in the buffer overwrites the earlier entry through the indexer rather
			// than throwing.
			CharacterData[charId] = displayData;
		}
		return (int)(pCur - pData);
	}
}
