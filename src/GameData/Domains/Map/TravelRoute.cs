/*
 * Holds a route as three lists (areas, piece block ids and per-area costs) and sums the costs into
 * a trip time. Serialization writes the lists through SerializationHelper, and Deserialize reads
 * them back in the same order.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Map;

[Serializable]
public class TravelRoute : ISerializableGameData
{
	public List<short> AreaList;

	public List<short> PieceBlockIdList;

	public List<short> CostList;

	/// <summary>
	/// The days of the whole trip, the sum of the areas' costs.
	/// </summary>
	public int GetTotalTimeCost()
	{
		// The sum is kept in an int, so many short costs add up without wrapping. A null list
		// gives 0. For example, costs [3, 5, 2] give 10.
		int total = 0;
		if (CostList != null)
			foreach (short cost in CostList)
				total += cost;
		return total;
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetSerializedSize(AreaList) + SerializationHelper.GetSerializedSize(PieceBlockIdList) + SerializationHelper.GetSerializedSize(CostList);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		// The write order AreaList, PieceBlockIdList, CostList must match the read order in
		// Deserialize.
		pCur += SerializationHelper.Serialize(pCur, AreaList);
		pCur += SerializationHelper.Serialize(pCur, PieceBlockIdList);
		pCur += SerializationHelper.Serialize(pCur, CostList);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Deserialize(pCur, ref AreaList);
		pCur += SerializationHelper.Deserialize(pCur, ref PieceBlockIdList);
		pCur += SerializationHelper.Deserialize(pCur, ref CostList);
		return (int)(pCur - pData);
	}
}
