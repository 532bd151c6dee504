/*
 * Extra data shown with an event, a list of character id and name pairs and a texture string,
 * copied to and from a raw buffer through SerializationHelper with the list first and the string
 * second.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent;

[Serializable]
public class TaiwuEventDisplayExtraData : ISerializableGameData
{
	public List<TaiwuEventCharacterNameDecodeData> CharacterNames;

	public string Texture;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetObjectsSize(CharacterNames) + SerializationHelper.GetSerializedSize(Texture);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.SerializeObjects(pCur, CharacterNames);
		pCur += SerializationHelper.Serialize(pCur, Texture);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		// The read order must match Serialize: the list first, then Texture.
		pCur += SerializationHelper.DeserializeObjects(pCur, ref CharacterNames);
		pCur += SerializationHelper.Deserialize(pCur, out Texture);
		return (int)(pCur - pData);
	}
}
