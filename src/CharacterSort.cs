using System;

/// <summary>
/// The sort buttons above a character list, one CButton per CharacterSortBtnType (named after it).
/// A click makes that key the first one (or flips it if it is already first) and reports the
/// setting; the first key's button shows its direction with its "Up"/"Down" marks.
/// </summary>
public class CharacterSort : Refers
{
	private CharacterSortFilterSetting _setting;
	private Action<CharacterSortFilterSetting> _onChange;

	public void Init(CharacterSortFilterSetting setting, Action<CharacterSortFilterSetting> onChange)
	{
		_setting = setting;
		_onChange = onChange;
		foreach (CharacterSortBtnType type in Enum.GetValues(typeof(CharacterSortBtnType)))
		{
			CButton button = CGet<CButton>(type.ToString());
			if (button == null)
				continue;
			CharacterSortBtnType key = type;
			button.ClearAndAddListener(() =>
			{
				_setting.Promote(key);
				Refresh();
				_onChange?.Invoke(_setting);
			});
		}
		Refresh();
	}

	private void Refresh()
	{
		foreach (CharacterSortBtnType type in Enum.GetValues(typeof(CharacterSortBtnType)))
		{
			CButton button = CGet<CButton>(type.ToString());
			if (button == null)
				continue;
			Refers marks = button.GetComponent<Refers>();
			bool first = _setting.SortOrders.Count > 0 && _setting.SortOrders[0].Item1 == type;
			bool direction = first && _setting.SortOrders[0].Item2;
			marks?.CGet<UnityEngine.GameObject>("Up")?.SetActive(first && direction);
			marks?.CGet<UnityEngine.GameObject>("Down")?.SetActive(first && !direction);
		}
	}
}
