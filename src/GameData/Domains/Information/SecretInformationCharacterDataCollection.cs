/*
 * A public list of SecretInformationCharacterData serialized as one object sequence by
 * SerializationHelper; its size depends on the item count, so IsSerializedSizeFixed is false.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Information;

[Serializable]
public class SecretInformationCharacterDataCollection : ISerializableGameData
{
	public List<SecretInformationCharacterData> Items;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetObjectsSize(Items);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.SerializeObjects(pCur, Items);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		// Items is passed by ref so the helper can fill it or set a new list.
		pCur += SerializationHelper.DeserializeObjects(pCur, ref Items);
		return (int)(pCur - pData);
	}
}
