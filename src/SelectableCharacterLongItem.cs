using System.Collections.Generic;
using TMPro;
using UICommon.Character;
using UICommon.Character.Elements;

/// <summary>
/// A long character row of a picker: avatar ("Avatar"), name ("Name"), age ("Age") and health
/// ("CharacterHealth") of CharacterId (-1: none), and its favour ("CharacterFavorability") and
/// happiness ("CharacterHappiness") parts, shown only when asked.
/// </summary>
public class SelectableCharacterLongItem : Refers
{
	public bool ShowFavor = true;
	public bool ShowHappiness = true;

	private List<CharacterUIElement> _elements;
	private CharacterFavorability _favor;
	private CharacterHappiness _happiness;
	private int _characterId = -1;

	public int CharacterId
	{
		get => _characterId;
		set
		{
			_characterId = value;
			if (_elements == null)
			{
				_favor = new CharacterFavorability(CGet<Refers>("CharacterFavorability"), false);
				_happiness = new CharacterHappiness(CGet<Refers>("CharacterHappiness"), false);
				_elements = new List<CharacterUIElement>
				{
					new CharacterAvatar(CGet<UICommon.Character.Avatar.Avatar>("Avatar"), true),
					new CharacterName(CGet<TextMeshProUGUI>("Name")),
					new CharacterAge(CGet<TextMeshProUGUI>("Age")),
					new CharacterHealth(CGet<CharacterHealthBar>("CharacterHealth")),
					_favor,
					_happiness
				};
			}
			CGet<UnityEngine.GameObject>("CharacterFavorability")?.SetActive(ShowFavor);
			CGet<UnityEngine.GameObject>("CharacterHappiness")?.SetActive(ShowHappiness);
			foreach (CharacterUIElement element in _elements)
				element.CharacterId = element == _favor && !ShowFavor || element == _happiness && !ShowHappiness ? -1 : value;
		}
	}
}
