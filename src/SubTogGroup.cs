using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

/// <summary>
/// A row of labelled toggles made from its "Template" child, one per name, in one CToggleGroup.
/// Each toggle reports (isOn, index) to the callback given with the names.
/// </summary>
public class SubTogGroup : Refers
{
	private readonly List<CToggle> _toggles = new List<CToggle>();

	public void UpdateGroup(List<string> names, Action<bool, int> onToggle)
	{
		Refers template = CGet<Refers>("Template");
		CToggleGroup group = GetComponent<CToggleGroup>();
		group.Clear();
		template.gameObject.SetActive(false);
		for (int i = 0; i < names.Count; i++)
		{
			if (_toggles.Count <= i)
			{
				GameObject go = Instantiate(template.gameObject, template.transform.parent);
				go.name = "SubTog" + i;
				_toggles.Add(go.GetComponent<CToggle>());
			}
			CToggle toggle = _toggles[i];
			int index = i;
			toggle.gameObject.SetActive(true);
			toggle.Key = i;
			toggle.onValueChanged.RemoveAllListeners();
			toggle.SetIsOnWithoutNotify(false);
			toggle.GetComponent<Refers>().CGet<TextMeshProUGUI>("Label").text = names[i];
			toggle.onValueChanged.AddListener(isOn => onToggle?.Invoke(isOn, index));
			group.Add(toggle);
		}
		for (int i = names.Count; i < _toggles.Count; i++)
			_toggles[i].gameObject.SetActive(false);
	}
}
