using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;

/// <summary>
/// Character names as shown: surname and given name from the name record and the world's custom
/// texts. The player's character is shown as "Taiwu" plus the given name while the settings hide
/// its original surname.
/// </summary>
public static class NameCenter
{
	public const int MaxSurnameLength = 2;

	public const int MaxNameLength = 4;

	private const ushort TaiwuSurnameLanguageId = 216;

	private static Dictionary<int, string> CustomTexts => SingletonObject.getInstance<BasicGameData>().CustomTexts;

	public static int GetMaxSurnameLength()
	{
		return MaxSurnameLength;
	}

	public static int GetMaxNameLength()
	{
		return MaxNameLength;
	}

	/// <summary>
	/// Names take letters only: no spaces, digits, punctuation or rich-text marks.
	/// </summary>
	public static bool HasInvalidCharForName(string name)
	{
		if (string.IsNullOrEmpty(name))
			return true;
		foreach (char c in name)
		{
			if (!char.IsLetter(c))
				return true;
		}
		return false;
	}

	private static (string surname, string givenName) GetName(FullName fullName, sbyte gender, bool isTaiwu)
	{
		(string surname, string givenName) = fullName.GetName(gender, CustomTexts);
		if (isTaiwu && SingletonObject.getInstance<GlobalSettings>().HideTaiwuOriginalSurname)
			surname = LocalStringManager.Get(TaiwuSurnameLanguageId);
		return (surname, givenName);
	}

	public static string GetNameByDisplayData(CharacterDisplayData displayData, bool isTaiwu = false, bool usingAnonymousTitle = false)
	{
		if (usingAnonymousTitle && !isTaiwu)
			return LocalStringManager.Get(1505);
		(string surname, string givenName) = GetName(displayData.FullName, displayData.Gender, isTaiwu);
		return surname + givenName;
	}

	/// <summary>
	/// A monk's monastic name already is the given name of the record, so the shown name is the
	/// record's name; with usingAnonymousTitle others are shown as unknown.
	/// </summary>
	public static string GetCharMonasticTitleOrNameByDisplayData(CharacterDisplayData displayData, bool displayUltimate = false, bool usingAnonymousTitle = false)
	{
		return GetNameByDisplayData(displayData, displayUltimate, usingAnonymousTitle);
	}

	public static string GetCharMonasticTitleAndNameByDisplayData(CharacterDisplayData displayData, bool isTaiwu = false)
	{
		return GetNameByDisplayData(displayData, isTaiwu);
	}

	public static string GetCharMonasticTitleAndNameByNameRelatedData(in NameRelatedData nameRelatedData, bool isTaiwu = false, bool usingAnonymousTitle = false)
	{
		if (usingAnonymousTitle && !isTaiwu)
			return LocalStringManager.Get(1505);
		(string surname, string givenName) = GetName(nameRelatedData.FullName, nameRelatedData.Gender, isTaiwu);
		return surname + givenName;
	}

	/// <summary>
	/// The surname (null when there is none) and the given or monastic name.
	/// </summary>
	public static (string, string) GetMonasticTitleOrName(ref NameRelatedData nameRelatedData, bool isTaiwu = false, bool usingAnonymousTitle = false)
	{
		if (usingAnonymousTitle && !isTaiwu)
			return (null, LocalStringManager.Get(1505));
		(string surname, string givenName) = GetName(nameRelatedData.FullName, nameRelatedData.Gender, isTaiwu);
		return (string.IsNullOrEmpty(surname) ? null : surname, givenName);
	}
}
