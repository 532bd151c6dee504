using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Character.Display;
using GameData.Domains.LifeRecord;
using GameData.Serializer;
using GameData.Utilities;

/// <summary>
/// Reads a character's life records a year at a time for the life-record page. A character's birth date comes
/// with its display data (OnGetCharBirthDateByLifeRecordModel: CharacterId, BirthDate); a year's records come
/// from the life-record domain as one ReadonlyLifeRecordsWithDate a month (each record: its type as a short and
/// its score, 0 to 100, as an sbyte), and OnCharacterLifeRecordYearReady (CharacterId, Year) tells when a year
/// is there.
/// </summary>
public class LifeRecordsController
{
	public const ushort LifeRecordDomainId = 13;
	public const ushort GetYearRecordsMethodId = 0;

	/// <summary>
	/// The score of a month without records, and the middle of the score range.
	/// </summary>
	public const int NeutralScore = 50;

	public class LifeRecordMonthData
	{
		public int Date;
		public int Score;
		public List<(int score, string name, string description)> RecordList;
	}

	public class LifeRecordYearData
	{
		public int Year;
		public int Score;
		public List<LifeRecordMonthData> MonthRecordDataList = new List<LifeRecordMonthData>();
	}

	private int _charId = -1;
	private int _reading;
	private readonly Dictionary<int, LifeRecordYearData> _years = new Dictionary<int, LifeRecordYearData>();
	private readonly HashSet<int> _requested = new HashSet<int>();

	/// <summary>
	/// The year the page shows: reads it (and the character's birth date, for a new character) unless it is
	/// there already.
	/// </summary>
	public void SetShowingYear(int year, int charId)
	{
		if (charId != _charId)
		{
			_charId = charId;
			_years.Clear();
			_requested.Clear();
			_reading++;
			RequestBirthDate(charId, _reading);
		}
		if (_years.ContainsKey(year))
		{
			GEvent.OnEvent(UiEvents.OnCharacterLifeRecordYearReady, new ArgumentBox().Set("CharacterId", charId).Set("Year", year));
			return;
		}
		if (!_requested.Add(year))
			return;
		int reading = _reading;
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(LifeRecordDomainId, GetYearRecordsMethodId, charId, year, (offset, dataPool) =>
		{
			if (reading != _reading)
				return;
			ReadonlyLifeRecordsWithDate[] months = null;
			Serializer.Deserialize(dataPool, offset, ref months);
			_years[year] = MakeYear(year, months);
			GEvent.OnEvent(UiEvents.OnCharacterLifeRecordYearReady, new ArgumentBox().Set("CharacterId", charId).Set("Year", year));
		});
	}

	/// <summary>
	/// The page closed: answers still on the way are dropped, and the next showing reads again.
	/// </summary>
	public void StopReadRecords()
	{
		_reading++;
		_charId = -1;
		_years.Clear();
		_requested.Clear();
	}

	/// <summary>
	/// The years of the list that are there, in the list's order.
	/// </summary>
	public List<LifeRecordYearData> GetCharacterLifeRecordYearDataList(int charId, List<int> years)
	{
		List<LifeRecordYearData> list = new List<LifeRecordYearData>();
		if (charId != _charId)
			return list;
		foreach (int year in years)
			if (_years.TryGetValue(year, out LifeRecordYearData data))
				list.Add(data);
		return list;
	}

	public LifeRecordYearData GetCharacterLifeRecordYearData(int charId, int year)
	{
		if (charId == _charId && _years.TryGetValue(year, out LifeRecordYearData data))
			return data;
		return new LifeRecordYearData { Year = year, Score = NeutralScore };
	}

	private void RequestBirthDate(int charId, int reading)
	{
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(4, 38, new List<int> { charId }, (offset, dataPool) =>
		{
			if (reading != _reading)
				return;
			List<CharacterDisplayData> list = null;
			Serializer.Deserialize(dataPool, offset, ref list);
			CharacterDisplayData data = list?.Find(d => d.CharacterId == charId);
			if (data != null)
				GEvent.OnEvent(UiEvents.OnGetCharBirthDateByLifeRecordModel, new ArgumentBox().Set("CharacterId", charId).Set("BirthDate", data.BirthDate));
		});
	}

	/// <summary>
	/// The year's months up to now, each with its records and score (the mean of its records', or neutral);
	/// the year's score is the mean of its months'.
	/// </summary>
	private static LifeRecordYearData MakeYear(int year, ReadonlyLifeRecordsWithDate[] months)
	{
		LifeRecordYearData yearData = new LifeRecordYearData { Year = year };
		int firstDate = (year - 1) * TimeManager.MonthsPerYear;
		int currDate = SingletonObject.getInstance<BasicGameData>().CurrDate;
		int total = 0;
		for (int date = firstDate; date < firstDate + TimeManager.MonthsPerYear && date <= currDate; date++)
		{
			LifeRecordMonthData month = new LifeRecordMonthData { Date = date, Score = NeutralScore, RecordList = new List<(int, string, string)>() };
			if (months != null)
				foreach (ReadonlyLifeRecordsWithDate records in months)
					if (records != null && records.Date == date)
						ReadRecords(records, month.RecordList);
			if (month.RecordList.Count > 0)
			{
				int sum = 0;
				foreach ((int score, string name, string description) record in month.RecordList)
					sum += record.score;
				month.Score = sum / month.RecordList.Count;
			}
			total += month.Score;
			yearData.MonthRecordDataList.Add(month);
		}
		yearData.Score = yearData.MonthRecordDataList.Count > 0 ? total / yearData.MonthRecordDataList.Count : NeutralScore;
		return yearData;
	}

	private static unsafe void ReadRecords(ReadonlyLifeRecordsWithDate records, List<(int, string, string)> into)
	{
		int pointer = -1;
		int offset = 0;
		fixed (byte* data = records.RawData)
		{
			while (records.Next(ref pointer, ref offset))
			{
				if (offset < 0 || offset + 3 > records.Size)
					continue;
				short recordType = *(short*)(data + offset);
				sbyte score = *(sbyte*)(data + offset + 2);
				into.Add((score, LocalStringManager.Get($"LK_LifeRecord_Name_{recordType}"), LocalStringManager.Get($"LK_LifeRecord_Desc_{recordType}")));
			}
		}
	}
}
