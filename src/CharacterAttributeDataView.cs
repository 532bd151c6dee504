/*
 * Shows one character's attribute numbers in text labels found by name through CGet.
 * SetCurrentCharacterId asks the game data side for the character's attribute display data. The
 * reply callback deserializes that data and hands it to Show, which writes each value into its
 * label. SetTabState switches which of the two tab pages is active.
 */
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Item;
using GameData.Serializer;
using TMPro;
using UnityEngine;

/// <summary>
/// A character's attributes in tabs ("Tab_0"...: main attributes; hit, avoid and penetrations), read with the
/// attribute display data of the character as it is (nothing moved between slots).
/// </summary>
public class CharacterAttributeDataView : Refers
{
	/// <summary>
	/// -1 until a character is set; the reply callback compares against it to drop replies meant
	/// for an earlier character.
	/// </summary>
	private int _charId = -1;
	private int _tab;

	public void SetTabState(int tab)
	{
		_tab = tab;
		// Only Tab_0 and Tab_1 are toggled, so a tab outside 0 to 1 hides both pages.
		for (int i = 0; i < 2; i++)
		{
			GameObject page = CGet<GameObject>($"Tab_{i}");
			if (page != null)
				page.SetActive(i == tab);
		}
	}

	public void SetCurrentCharacterId(int charId)
	{
		_charId = charId;
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(4, 46, charId, (sbyte)-1, (sbyte)-1, ItemKey.Invalid, (offset, dataPool) =>
		{
			// A reply is dropped if this view tests as null or another character was asked for
			// since: ask for 5, then 7, and the late reply for 5 finds _charId 7 and returns.
			if (this == null || charId != _charId)
				return;
			CharacterAttributeDisplayData data = new CharacterAttributeDisplayData();
			Serializer.Deserialize(dataPool, offset, ref data);
			Show(data);
		});
	}

	private unsafe void Show(CharacterAttributeDisplayData data)
	{
		MainAttributes main = data.MainAttributes;
		// The fixed buffer of the local copy is read through a pointer as six shorts, labelled
		// MainAttribute0 to MainAttribute5.
		short* mains = (short*)&main.Items;
		for (int i = 0; i < 6; i++)
			SetText($"MainAttribute{i}", mains[i].ToString());
		HitOrAvoidInts hits = data.HitValues;
		HitOrAvoidInts avoids = data.AvoidValues;
		int* hitValues = (int*)&hits.Items;
		int* avoidValues = (int*)&avoids.Items;
		// Both buffers are read as four ints each, giving HitValue0..3 and AvoidValue0..3.
		for (int i = 0; i < 4; i++)
		{
			SetText($"HitValue{i}", hitValues[i].ToString());
			SetText($"AvoidValue{i}", avoidValues[i].ToString());
		}
		SetText("MoveSpeed", data.MoveSpeed.ToString());
		SetText("AttackSpeed", data.AttackSpeed.ToString());
		SetText("CastSpeed", data.CastSpeed.ToString());
	}

	/// <summary>
	/// A label that isn't found is skipped, so a layout without some part still shows the rest.
	/// </summary>
	private void SetText(string part, string text)
	{
		TextMeshProUGUI label = CGet<TextMeshProUGUI>(part);
		if (label != null)
			label.text = text;
	}
}
