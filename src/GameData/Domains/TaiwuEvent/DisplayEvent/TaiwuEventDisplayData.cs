/*
 * Holds what the client needs to show one event: its id and text, the main and target character
 * ids, the availability of each option and extra display data. Serialize and Deserialize walk the
 * fields in the same order, writing strings and nested objects through SerializationHelper and the
 * two ids as raw ints.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent;

[Serializable]
public class TaiwuEventDisplayData : ISerializableGameData
{
	public string EventGuid;

	public string EventContent;

	public int MainCharacterId;

	public int TargetCharacterId;

	public List<OptionAvailableInfo> OptionAvailableInfos;

	public TaiwuEventDisplayExtraData ExtraData;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 8 is the two character ids; the rest is whatever SerializationHelper counts for the
		// strings, the option list and ExtraData.
		return 8 + SerializationHelper.GetSerializedSize(EventGuid) + SerializationHelper.GetSerializedSize(EventContent) + SerializationHelper.GetObjectsSize(OptionAvailableInfos) + SerializationHelper.GetObjectSize(ExtraData);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, EventGuid);
		pCur += SerializationHelper.Serialize(pCur, EventContent);
		*(int*)pCur = MainCharacterId;
		pCur += 4;
		*(int*)pCur = TargetCharacterId;
		pCur += 4;
		pCur += SerializationHelper.SerializeObjects(pCur, OptionAvailableInfos);
		pCur += SerializationHelper.SerializeObject(pCur, ExtraData);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, out EventGuid);
		pCur += SerializationHelper.Deserialize(pCur, out EventContent);
		// The ids follow both strings, so their offset depends on the text lengths.
		MainCharacterId = *(int*)pCur;
		pCur += 4;
		TargetCharacterId = *(int*)pCur;
		pCur += 4;
		pCur += SerializationHelper.DeserializeObjects(pCur, ref OptionAvailableInfos);
		pCur += SerializationHelper.DeserializeObject(pCur, ref ExtraData);
		return (int)(pCur - pData);
	}
}
