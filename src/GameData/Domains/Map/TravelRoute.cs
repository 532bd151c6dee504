using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Map;

[Serializable]
public class TravelRoute : ISerializableGameData
{
	public List<short> PieceBlockIdList;

	public List<short> CostList;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetSerializedSize(PieceBlockIdList) + SerializationHelper.GetSerializedSize(CostList);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, PieceBlockIdList);
		pCur += SerializationHelper.Serialize(pCur, CostList);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, ref PieceBlockIdList);
		pCur += SerializationHelper.Deserialize(pCur, ref CostList);
		return (int)(pCur - pData);
	}
}
