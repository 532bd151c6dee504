/*
 * Identifies a route by its start and end area ids, stored as a fixed 4-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Map;

[Serializable]
public struct TravelRouteKey : ISerializableGameData
{
	public short FromAreaId;

	public short ToAreaId;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 4;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(short*)pData = FromAreaId;
		*(short*)(pData + 2) = ToAreaId;
		return 4;
	}

	public unsafe int Deserialize(byte* pData)
	{
		FromAreaId = *(short*)pData;
		ToAreaId = *(short*)(pData + 2);
		return 4;
	}
}
