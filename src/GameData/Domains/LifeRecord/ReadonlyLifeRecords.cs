using System;
using GameData.Domains.LifeRecord.GeneralRecord;

namespace GameData.Domains.LifeRecord;

/// <summary>
/// Life records of a character as they come from the game data, read with the record configs.
/// </summary>
[Serializable]
public class ReadonlyLifeRecords : ReadonlyRecordCollection
{
}
