/*
 * Holds a caravan's state, start date, target area and list of exchange item template ids. These
 * are written as 7 fixed bytes (1 + 4 + 2) followed by the list in SerializationHelper's format.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Building;

[Serializable]
public class TeaHorseCaravanData : ISerializableGameData
{
	public sbyte State;

	public int StartDate;

	public short TargetAreaId;

	public List<short> ExchangeItemTemplateIds;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return 7 + SerializationHelper.GetSerializedSize(ExchangeItemTemplateIds);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(sbyte*)pCur = State;
		pCur += 1;
		*(int*)pCur = StartDate;
		pCur += 4;
		*(short*)pCur = TargetAreaId;
		pCur += 2;
		// The list comes last, so the record's length varies only with it, and the fixed fields
		// always sit at offsets 0, 1 and 5.
		pCur += SerializationHelper.Serialize(pCur, ExchangeItemTemplateIds);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		State = *(sbyte*)pCur;
		pCur += 1;
		StartDate = *(int*)pCur;
		pCur += 4;
		TargetAreaId = *(short*)pCur;
		pCur += 2;
		pCur += SerializationHelper.Deserialize(pCur, ref ExchangeItemTemplateIds);
		return (int)(pCur - pData);
	}
}
