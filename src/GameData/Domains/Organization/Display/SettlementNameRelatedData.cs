/*
 * Holds a settlement's random name id and organization template id as a fixed 4-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Organization.Display;

[Serializable]
public struct SettlementNameRelatedData : ISerializableGameData
{
	public short RandomNameId;

	public sbyte OrgTemplateId;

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
		*(short*)pData = RandomNameId;
		*(sbyte*)(pData + 2) = OrgTemplateId;
		// Byte 3 is padding after the 3 bytes of fields; it is written as zero and skipped on
		// read.
		pData[3] = 0;
		return 4;
	}

	public unsafe int Deserialize(byte* pData)
	{
		RandomNameId = *(short*)pData;
		OrgTemplateId = *(sbyte*)(pData + 2);
		return 4;
	}
}
