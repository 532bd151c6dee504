public partial class LanguageKey
{
	/// <summary>
	/// Looks up a language key's id in _filedIdMap.
	/// </summary>
	public static ushort LanguageKeyToId(string languageKey)
	{
		ushort result;
		if (LanguageKey._filedIdMap.TryGetValue(languageKey, out result))
		{
			return result;
		}
		// ushort.MaxValue marks a key missing from the map.
		return ushort.MaxValue;
	}
}
