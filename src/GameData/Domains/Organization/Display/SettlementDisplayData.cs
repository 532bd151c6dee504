/*
 * Packs a settlement's ids together with its culture, safety and population values and their
 * maximums into a fixed 32-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Organization.Display;

[Serializable]
public struct SettlementDisplayData : ISerializableGameData
{
	public short SettlementId;

	public sbyte OrgTemplateId;

	public short AreaId;

	public short BlockId;

	public int Culture;

	public int MaxCulture;

	public int Safety;

	public int MaxSafety;

	public int Population;

	public int MaxPopulation;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 32;
	}

	/// <summary>
	/// Fields are packed without alignment: shorts at 0, 3 and 5, the sbyte at 2, and six ints at 7
	/// through 27, so the data ends at byte 30.
	/// </summary>
	public unsafe int Serialize(byte* pData)
	{
		*(short*)pData = SettlementId;
		*(sbyte*)(pData + 2) = OrgTemplateId;
		*(short*)(pData + 3) = AreaId;
		*(short*)(pData + 5) = BlockId;
		*(int*)(pData + 7) = Culture;
		*(int*)(pData + 11) = MaxCulture;
		*(int*)(pData + 15) = Safety;
		*(int*)(pData + 19) = MaxSafety;
		*(int*)(pData + 23) = Population;
		*(int*)(pData + 27) = MaxPopulation;
		// Byte 31 is zero padding that reaches 32; Deserialize ignores it.
		pData[31] = 0;
		return 32;
	}

	public unsafe int Deserialize(byte* pData)
	{
		SettlementId = *(short*)pData;
		OrgTemplateId = *(sbyte*)(pData + 2);
		AreaId = *(short*)(pData + 3);
		BlockId = *(short*)(pData + 5);
		Culture = *(int*)(pData + 7);
		MaxCulture = *(int*)(pData + 11);
		Safety = *(int*)(pData + 15);
		MaxSafety = *(int*)(pData + 19);
		Population = *(int*)(pData + 23);
		MaxPopulation = *(int*)(pData + 27);
		return 32;
	}
}
