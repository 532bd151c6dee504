/*
 * Records a villager's work assignment (work type, area, block, building, start date and
 * arrangement) as a fixed 20-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Taiwu;

[Serializable]
public class VillagerWorkData : ISerializableGameData
{
	public int CharacterId;

	public sbyte WorkType;

	public short AreaId;

	public short BlockId;

	public short BlockTemplateId;

	public short BuildingBlockIndex;

	public int StartDate;

	public short ArrangementTemplateId;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 20;
	}

	/// <summary>
	/// Fields are packed unaligned: int at 0, sbyte at 4, shorts at 5, 7, 9 and 11, int at 13 and
	/// short at 17, so the data ends at byte 18.
	/// </summary>
	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = CharacterId;
		*(sbyte*)(pData + 4) = WorkType;
		*(short*)(pData + 5) = AreaId;
		*(short*)(pData + 7) = BlockId;
		*(short*)(pData + 9) = BlockTemplateId;
		*(short*)(pData + 11) = BuildingBlockIndex;
		*(int*)(pData + 13) = StartDate;
		*(short*)(pData + 17) = ArrangementTemplateId;
		// Byte 19 is zero padding that Deserialize skips.
		pData[19] = 0;
		return 20;
	}

	public unsafe int Deserialize(byte* pData)
	{
		CharacterId = *(int*)pData;
		WorkType = *(sbyte*)(pData + 4);
		AreaId = *(short*)(pData + 5);
		BlockId = *(short*)(pData + 7);
		BlockTemplateId = *(short*)(pData + 9);
		BuildingBlockIndex = *(short*)(pData + 11);
		StartDate = *(int*)(pData + 13);
		ArrangementTemplateId = *(short*)(pData + 17);
		return 20;
	}
}
