using UICommon.Character;

/// <summary>
/// A character cell of a picker: shows the character's avatar ("Avatar") for CharacterId (-1: none), as a dead
/// character when so marked.
/// </summary>
public class SelectableCharacter : Refers
{
	private CharacterAvatar _avatar;
	private bool _isDead;
	private int _characterId = -1;

	public int CharacterId
	{
		get => _characterId;
		set
		{
			_characterId = value;
			_avatar ??= new CharacterAvatar(CGet<UICommon.Character.Avatar.Avatar>("Avatar"), true);
			_avatar.IsDead = _isDead;
			_avatar.CharacterId = value;
		}
	}

	public void SetIsDeadCharacter(bool isDead)
	{
		_isDead = isDead;
	}
}
