/*
 * Pairs an event id with a character id and copies them to and from a raw buffer: the id string
 * through SerializationHelper, then the character id as a 4-byte int.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent;

[Serializable]
public class TaiwuEventSummaryDisplayData : ISerializableGameData
{
	public string EventGuid;

	public int CharacterId;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 4 is CharacterId; the rest is the string's size.
		return 4 + SerializationHelper.GetSerializedSize(EventGuid);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, EventGuid);
		*(int*)pCur = CharacterId;
		pCur += 4;
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, out EventGuid);
		CharacterId = *(int*)pCur;
		pCur += 4;
		return (int)(pCur - pData);
	}
}
