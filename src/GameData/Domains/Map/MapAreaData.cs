/*
 * Holds the state of one map area: its template, flags, station block and settlement list. It
 * resolves the area's config and finds settlements by block. The serialized form is a 6-byte
 * header followed by the settlement array as written by SerializationHelper.
 */
using System;
using Config;
using GameData.Serializer;

namespace GameData.Domains.Map;

[Serializable]
public class MapAreaData : ISerializableGameData
{
	private short _templateId;

	public bool Discovered;

	public bool StationUnlocked;

	public short StationBlockId;

	public SettlementInfo[] SettlementInfos;

	public short GetTemplateId()
	{
		return _templateId;
	}

	public MapAreaItem GetConfig()
	{
		// The config is looked up in the MapArea table by the stored template id.
		return MapArea.Instance[_templateId];
	}

	/// <summary>
	/// The index in SettlementInfos of the settlement on the given block, or -1.
	/// </summary>
	public int GetSettlementIndex(short blockId)
	{
		// Both a null array and a block with no settlement give -1. When several settlements share
		// a block, the first one wins.
		if (SettlementInfos == null)
			return -1;
		for (int i = 0; i < SettlementInfos.Length; i++)
		{
			if (SettlementInfos[i].BlockId == blockId)
				return i;
		}
		return -1;
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return 6 + SerializationHelper.GetObjectsSize(SettlementInfos);
	}

	public unsafe int Serialize(byte* pData)
	{
		// Header layout: template id at offset 0, Discovered at 2, StationUnlocked at 3,
		// StationBlockId at 4.
		byte* pCur = pData;
		*(short*)pCur = _templateId;
		*(bool*)(pCur + 2) = Discovered;
		*(bool*)(pCur + 3) = StationUnlocked;
		*(short*)(pCur + 4) = StationBlockId;
		pCur += 6;
		pCur += SerializationHelper.SerializeObjects(pCur, SettlementInfos);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		_templateId = *(short*)pCur;
		Discovered = *(bool*)(pCur + 2);
		StationUnlocked = *(bool*)(pCur + 3);
		StationBlockId = *(short*)(pCur + 4);
		pCur += 6;
		// SettlementInfos is passed by ref so the helper can allocate or replace the array.
		pCur += SerializationHelper.DeserializeObjects(pCur, ref SettlementInfos);
		return (int)(pCur - pData);
	}
}
