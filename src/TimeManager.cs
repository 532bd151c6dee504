/// <summary>
/// Date arithmetic over BasicGameData's date, which counts months from the world's start: twelve
/// months a year, three a season, and thirty days a month.
/// </summary>
public class TimeManager
{
	public const int MonthsPerYear = 12;

	public const int MonthsPerSeason = 3;

	private static BasicGameData Data => SingletonObject.getInstance<BasicGameData>();

	public int GetLeftDaysInCurrMonth()
	{
		return Data.DaysInCurrMonth;
	}

	public int GetYear()
	{
		return GetYearByDate(Data.CurrDate);
	}

	public int GetYearByDate(int date)
	{
		return date / MonthsPerYear + 1;
	}

	public int GetMonthInYear(int date)
	{
		int month = date % MonthsPerYear;
		return month < 0 ? month + MonthsPerYear : month;
	}

	public int GetSeasonIndex()
	{
		return GetSeasonIndexOfDate(Data.CurrDate);
	}

	public int GetSeasonIndexOfDate(int date)
	{
		return GetMonthInYear(date) / MonthsPerSeason;
	}

	/// <summary>
	/// "Year y, month m, season, month name".
	/// </summary>
	public string GetDateDisplayContent(int date)
	{
		int month = GetMonthInYear(date);
		return LocalStringManager.GetFormat(1203, GetYearByDate(date), month + 1, LocalStringManager.Get($"LK_Season_{GetSeasonIndexOfDate(date)}"), Config.Month.Instance[month].Name);
	}
}
