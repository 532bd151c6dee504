/*
 * Holds one settlement's ids, organization template and random name id, packed into a fixed 8-byte
 * record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Map;

[Serializable]
public struct SettlementInfo : ISerializableGameData
{
	public short SettlementId;

	public short BlockId;

	public sbyte OrgTemplateId;

	public short RandomNameId;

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
		*(short*)pData = SettlementId;
		*(short*)(pData + 2) = BlockId;
		*(sbyte*)(pData + 4) = OrgTemplateId;
		*(short*)(pData + 5) = RandomNameId;
		// RandomNameId sits at offset 5, right after the 1-byte OrgTemplateId. Byte 7 is padding
		// and is written as zero.
		pData[7] = 0;
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		SettlementId = *(short*)pData;
		BlockId = *(short*)(pData + 2);
		OrgTemplateId = *(sbyte*)(pData + 4);
		RandomNameId = *(short*)(pData + 5);
		return 8;
	}
}
