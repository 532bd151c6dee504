/*
 * Identifies a relation by a character id and a related character id, stored as two ints at
 * offsets 0 and 4 of a fixed 8-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character.Relation;

[Serializable]
public struct RelationKey : ISerializableGameData
{
	public int CharId;

	public int RelatedCharId;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 8;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = CharId;
		*(int*)(pData + 4) = RelatedCharId;
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		CharId = *(int*)pData;
		RelatedCharId = *(int*)(pData + 4);
		return 8;
	}
}
