/*
 * Describes which items a selection accepts by item types, template ids and a grade range, and
 * copies these to and from a raw buffer: both lists through SerializationHelper, then MinGrade and
 * MaxGrade as one signed byte each.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent;

[Serializable]
public struct SelectItemFilter : ISerializableGameData
{
	public List<sbyte> ItemTypes;

	public List<short> TemplateIds;

	public sbyte MinGrade;

	public sbyte MaxGrade;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 2 is the two grade bytes that follow the lists.
		return 2 + SerializationHelper.GetSerializedSize(ItemTypes) + SerializationHelper.GetSerializedSize(TemplateIds);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, ItemTypes);
		pCur += SerializationHelper.Serialize(pCur, TemplateIds);
		*(sbyte*)pCur = MinGrade;
		pCur += 1;
		*(sbyte*)pCur = MaxGrade;
		pCur += 1;
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, ref ItemTypes);
		pCur += SerializationHelper.Deserialize(pCur, ref TemplateIds);
		// The grades sit after both lists, so their offset depends on the list sizes.
		MinGrade = *(sbyte*)pCur;
		pCur += 1;
		MaxGrade = *(sbyte*)pCur;
		pCur += 1;
		return (int)(pCur - pData);
	}
}
