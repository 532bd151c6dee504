/*
 * Packs an enemy's template id, block id and expiry date into 8 bytes at fixed offsets 0, 2 and 4,
 * with no padding. Serialize, Deserialize and GetSerializedSize must stay in step with these
 * offsets.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Adventure;

[Serializable]
public struct MapTemplateEnemyInfo : ISerializableGameData
{
	public short TemplateId;

	public short BlockId;

	public int ExpireDate;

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
		*(short*)pData = TemplateId;
		*(short*)(pData + 2) = BlockId;
		*(int*)(pData + 4) = ExpireDate;
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		TemplateId = *(short*)pData;
		BlockId = *(short*)(pData + 2);
		ExpireDate = *(int*)(pData + 4);
		return 8;
	}
}
