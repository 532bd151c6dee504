using System.Collections.Generic;
using GameData.Domains.Character.Display;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UnityEngine;

/// <summary>
/// A building's resident or worker slot: empty, or the character's name, gender and age once
/// its display data arrives; the expanded form also shows the behaviour. A reply for a
/// character the slot no longer shows is dropped.
/// </summary>
public class ResidentView : Refers
{
	private int _charId = -1;

	public void RenderCharInfoNew(int charId)
	{
		Render(charId, false);
	}

	public void RenderExpandCharInfo(int charId)
	{
		Render(charId, true);
	}

	/// <summary>
	/// The plain form, with the mark of a completely infected character.
	/// </summary>
	public void RenderCharInfo(int charId, bool completelyInfected)
	{
		Render(charId, false);
		SetActive("InfectedIcon", charId >= 0 && completelyInfected);
	}

	private void Render(int charId, bool expand)
	{
		_charId = charId;
		SetActive("Empty", charId < 0);
		SetActive("CharInfoHolder", charId >= 0);
		if (charId < 0)
			return;
		SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(4, 38, new int[] { charId }, delegate(int offset, RawDataPool dataPool)
		{
			List<CharacterDisplayData> list = null;
			Serializer.Deserialize(dataPool, offset, ref list);
			if (this == null || _charId != charId || list == null || list.Count == 0)
				return;
			Show(list[0], expand);
		});
	}

	private void Show(CharacterDisplayData displayData, bool expand)
	{
		bool isTaiwu = displayData.CharacterId == SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		SetText("Name", NameCenter.GetCharMonasticTitleOrNameByDisplayData(displayData, isTaiwu));
		SetText("Age", LocalStringManager.GetFormat(52, displayData.CurrAge));
		CImage gender = CGet<CImage>("Gender");
		if (gender != null)
			gender.SetSprite(CommonUtils.GetGenderIcon(displayData.Gender), false, null);
		if (expand)
			SetText("Behavior", CommonUtils.GetBehaviorString(displayData.BehaviorType));
	}

	private void SetActive(string part, bool active)
	{
		GameObject go = CGet<GameObject>(part);
		if (go != null)
			go.SetActive(active);
	}

	private void SetText(string part, string text)
	{
		TextMeshProUGUI label = CGet<TextMeshProUGUI>(part);
		if (label != null)
			label.text = text;
	}
}
