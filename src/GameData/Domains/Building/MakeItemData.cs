/*
 * Tracks an item being made by the time left and the tool and material item keys. These are
 * written as a 4-byte int followed by the two keys, each through SerializationHelper.
 */
using System;
using GameData.Serializer;
using GameData.Domains.Item;

namespace GameData.Domains.Building;

[Serializable]
public class MakeItemData : ISerializableGameData
{
	public int LeftTime;

	public ItemKey ToolKey;

	public ItemKey MaterialKey;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// The size is 4 plus whatever SerializationHelper reports for each key, so the record is
		// not marked fixed-size.
		return 4 + SerializationHelper.GetObjectSize(ToolKey) + SerializationHelper.GetObjectSize(MaterialKey);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(int*)pCur = LeftTime;
		pCur += 4;
		pCur += SerializationHelper.SerializeObject(pCur, ToolKey);
		pCur += SerializationHelper.SerializeObject(pCur, MaterialKey);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		LeftTime = *(int*)pCur;
		pCur += 4;
		pCur += SerializationHelper.DeserializeObject(pCur, ref ToolKey);
		// Keys are read back in the same tool-then-material order they were written.
		pCur += SerializationHelper.DeserializeObject(pCur, ref MaterialKey);
		return (int)(pCur - pData);
	}
}
