/*
 * Packs an organization template id, a grade, a principal flag and a settlement id into a fixed
 * 8-byte record, in that order.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct OrganizationInfo : ISerializableGameData
{
	public sbyte OrgTemplateId;

	public sbyte Grade;

	public bool Principal;

	public short SettlementId;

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
		*(sbyte*)pData = OrgTemplateId;
		*(sbyte*)(pData + 1) = Grade;
		*(bool*)(pData + 2) = Principal;
		*(short*)(pData + 3) = SettlementId;
		// The short sits unaligned at offset 3 and fills bytes 3 and 4, so bytes 5 to 7 are zeroed
		// as padding.
		pData[5] = 0;
		pData[6] = 0;
		pData[7] = 0;
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		OrgTemplateId = *(sbyte*)pData;
		Grade = *(sbyte*)(pData + 1);
		Principal = *(bool*)(pData + 2);
		SettlementId = *(short*)(pData + 3);
		return 8;
	}
}
