using System.Collections.Generic;

/// <summary>
/// A character list's sort order: keys by priority, each with its direction (true: the key's
/// default direction).
/// </summary>
public class CharacterSortFilterSetting
{
	public readonly List<(CharacterSortBtnType, bool)> SortOrders = new List<(CharacterSortBtnType, bool)>();

	public static CharacterSortFilterSetting CreateDefault()
	{
		CharacterSortFilterSetting setting = new CharacterSortFilterSetting();
		foreach (CharacterSortBtnType type in System.Enum.GetValues(typeof(CharacterSortBtnType)))
			setting.SortOrders.Add((type, true));
		return setting;
	}

	/// <summary>
	/// Makes the key the first one; a key that is already first flips its direction.
	/// </summary>
	public void Promote(CharacterSortBtnType type)
	{
		int index = SortOrders.FindIndex(order => order.Item1 == type);
		bool direction = index < 0 || (index == 0 ? !SortOrders[0].Item2 : SortOrders[index].Item2);
		if (index >= 0)
			SortOrders.RemoveAt(index);
		SortOrders.Insert(0, (type, direction));
	}

	public override string ToString()
	{
		List<string> parts = new List<string>();
		foreach ((CharacterSortBtnType type, bool direction) in SortOrders)
			parts.Add((int)type + ":" + (direction ? 1 : 0));
		return string.Join(",", parts);
	}

	public static CharacterSortFilterSetting Parse(string text)
	{
		CharacterSortFilterSetting setting = new CharacterSortFilterSetting();
		foreach (string part in (text ?? string.Empty).Split(','))
		{
			string[] pair = part.Split(':');
			if (pair.Length == 2 && int.TryParse(pair[0], out int type) && System.Enum.IsDefined(typeof(CharacterSortBtnType), type))
				setting.SortOrders.Add(((CharacterSortBtnType)type, pair[1] == "1"));
		}
		foreach ((CharacterSortBtnType type, bool _) in CreateDefault().SortOrders)
			if (!setting.SortOrders.Exists(order => order.Item1 == type))
				setting.SortOrders.Add((type, true));
		return setting;
	}
}
