using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The sort and filter bar of the resident picker. Candidates come as (character id, living place)
/// pairs; each living place (in the order first met) has a CToggle "LivingPlace{i}" that shows or
/// hides its candidates, and "SortReverse" turns the order (living place, then id) around. The
/// setting is kept in PlayerPrefs under the caller's key.
/// </summary>
public class ResidentSortAndFilter : Refers
{
	private readonly List<string> _livingPlaces = new List<string>();
	private readonly HashSet<string> _hiddenPlaces = new HashSet<string>();
	private List<(int, string)> _charList;
	private Action _onChange;
	private string _settingKey;
	private bool _reverse;

	public readonly List<int> OutputCharIdList = new List<int>();

	public void Init()
	{
		_livingPlaces.Clear();
		_hiddenPlaces.Clear();
		OutputCharIdList.Clear();
		_reverse = false;
	}

	public void SetCharIDList(ref List<(int, string)> charList, Action onChange, string settingKey)
	{
		_charList = charList;
		_onChange = onChange;
		_settingKey = settingKey;
		LoadSetting();
		_livingPlaces.Clear();
		foreach ((int _, string place) in _charList)
			if (!_livingPlaces.Contains(place))
				_livingPlaces.Add(place);
		for (int i = 0; ; i++)
		{
			CToggle toggle = CGet<CToggle>("LivingPlace" + i);
			if (toggle == null)
				break;
			toggle.gameObject.SetActive(i < _livingPlaces.Count);
			if (i >= _livingPlaces.Count)
				continue;
			string place = _livingPlaces[i];
			toggle.onValueChanged.RemoveAllListeners();
			toggle.SetIsOnWithoutNotify(!_hiddenPlaces.Contains(place));
			toggle.onValueChanged.AddListener(on =>
			{
				if (on)
					_hiddenPlaces.Remove(place);
				else
					_hiddenPlaces.Add(place);
				Apply();
			});
		}
		CToggle reverse = CGet<CToggle>("SortReverse");
		if (reverse != null)
		{
			reverse.onValueChanged.RemoveAllListeners();
			reverse.SetIsOnWithoutNotify(_reverse);
			reverse.onValueChanged.AddListener(on =>
			{
				_reverse = on;
				Apply();
			});
		}
		Apply();
	}

	public void SaveSortFilterSetting()
	{
		if (string.IsNullOrEmpty(_settingKey))
			return;
		PlayerPrefs.SetInt(_settingKey + "_Reverse", _reverse ? 1 : 0);
		PlayerPrefs.SetString(_settingKey + "_Hidden", string.Join("\n", _hiddenPlaces));
	}

	private void LoadSetting()
	{
		_reverse = PlayerPrefs.GetInt(_settingKey + "_Reverse", 0) == 1;
		_hiddenPlaces.Clear();
		foreach (string place in PlayerPrefs.GetString(_settingKey + "_Hidden", string.Empty).Split('\n'))
			if (place.Length > 0)
				_hiddenPlaces.Add(place);
	}

	private void Apply()
	{
		List<(int, string)> shown = _charList.FindAll(entry => !_hiddenPlaces.Contains(entry.Item2));
		shown.Sort((a, b) =>
		{
			int order = _livingPlaces.IndexOf(a.Item2).CompareTo(_livingPlaces.IndexOf(b.Item2));
			if (order == 0)
				order = a.Item1.CompareTo(b.Item1);
			return _reverse ? -order : order;
		});
		OutputCharIdList.Clear();
		foreach ((int charId, string _) in shown)
			if (!OutputCharIdList.Contains(charId))
				OutputCharIdList.Add(charId);
		_onChange?.Invoke();
	}
}
