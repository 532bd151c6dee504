using UnityEngine;

/// <summary>
/// Keeps each screen's character sort order, by the screen's key, across openings (in PlayerPrefs).
/// </summary>
public class GameSort
{
	private const string KeyPrefix = "CharacterSort_";

	public CharacterSortFilterSetting GetCharacterSortConfig(string key)
	{
		return CharacterSortFilterSetting.Parse(PlayerPrefs.GetString(KeyPrefix + key, string.Empty));
	}

	public void SetCharacterSortConfig(string key, CharacterSortFilterSetting setting)
	{
		if (setting != null)
			PlayerPrefs.SetString(KeyPrefix + key, setting.ToString());
	}
}
