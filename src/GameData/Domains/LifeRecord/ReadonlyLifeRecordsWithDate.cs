using System;

namespace GameData.Domains.LifeRecord;

/// <summary>
/// Life records of one month, with the date they belong to.
/// </summary>
[Serializable]
public class ReadonlyLifeRecordsWithDate : ReadonlyLifeRecords
{
	public int Date;

	public override int GetSerializedSize()
	{
		return 4 + base.GetSerializedSize();
	}

	public override unsafe int Serialize(byte* pData)
	{
		*(int*)pData = Date;
		return 4 + base.Serialize(pData + 4);
	}

	public override unsafe int Deserialize(byte* pData)
	{
		Date = *(int*)pData;
		return 4 + base.Deserialize(pData + 4);
	}
}
