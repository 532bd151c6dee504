/*
 * Tells whether an event option can be chosen and lists the per-condition entries behind that
 * answer, copied to and from a raw buffer through SerializationHelper in the order key, Available,
 * Elements.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent;

[Serializable]
public struct OptionAvailableInfo : ISerializableGameData
{
	public string OptionKey;

	public bool Available;

	public List<OptionAvailableInfoMinimumElement> Elements;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 1 is the Available byte; the string and the element list add whatever
		// SerializationHelper counts for them.
		return 1 + SerializationHelper.GetSerializedSize(OptionKey) + SerializationHelper.GetObjectsSize(Elements);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, OptionKey);
		*(bool*)pCur = Available;
		pCur += 1;
		pCur += SerializationHelper.SerializeObjects(pCur, Elements);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, out OptionKey);
		Available = *(bool*)pCur;
		pCur += 1;
		pCur += SerializationHelper.DeserializeObjects(pCur, ref Elements);
		return (int)(pCur - pData);
	}
}
