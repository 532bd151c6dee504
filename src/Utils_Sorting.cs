using System;
using System.Globalization;

/// <summary>
/// Text ordering for sorted lists: by the current language's collation (so names sort as their readers expect).
/// </summary>
public static class Utils_Sorting
{
	public static int CompareByCurrentLangEncoding(string left, string right)
	{
		return string.Compare(left ?? string.Empty, right ?? string.Empty, CultureInfo.CurrentCulture, CompareOptions.None);
	}
}
