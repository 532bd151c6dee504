using System;

namespace GameData.Domains.LifeRecord;

/// <summary>
/// One page of life records, with how many records there are in all.
/// </summary>
[Serializable]
public class ReadonlyLifeRecordsWithTotalCount : ReadonlyLifeRecords
{
	public int TotalCount;

	public override int GetSerializedSize()
	{
		return 4 + base.GetSerializedSize();
	}

	public override unsafe int Serialize(byte* pData)
	{
		*(int*)pData = TotalCount;
		return 4 + base.Serialize(pData + 4);
	}

	public override unsafe int Deserialize(byte* pData)
	{
		TotalCount = *(int*)pData;
		return 4 + base.Deserialize(pData + 4);
	}
}
