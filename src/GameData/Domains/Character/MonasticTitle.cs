/*
 * Stores a monastic title as a seniority id and a suffix id, written as two shorts at offsets 0
 * and 2 of a fixed 4-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct MonasticTitle : ISerializableGameData
{
	public short SeniorityId;

	public short SuffixId;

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
		*(short*)pData = SeniorityId;
		*(short*)(pData + 2) = SuffixId;
		return 4;
	}

	public unsafe int Deserialize(byte* pData)
	{
		SeniorityId = *(short*)pData;
		SuffixId = *(short*)(pData + 2);
		return 4;
	}
}
