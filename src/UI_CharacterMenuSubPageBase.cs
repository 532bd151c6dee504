/// <summary>
/// One page of the character menu. Its CharacterMenuSubPageElement shows it in the menu by Key; the page follows
/// the menu's current character through SetCharId, which calls OnCurrentCharacterChange when the character changes.
/// </summary>
public abstract class UI_CharacterMenuSubPageBase : UIBase
{
	private int _charId = -1;

	public abstract sbyte Key { get; }

	/// <summary>
	/// Whether the menu shows its base attribute panel beside this page.
	/// </summary>
	public virtual bool ShowBaseAttribute => false;

	public UI_CharacterMenu CharacterMenu => UIElement.CharacterMenu.UiBaseAs<UI_CharacterMenu>();

	/// <summary>
	/// The character this page shows; -1 before the first one.
	/// </summary>
	public int CharId => _charId;

	public virtual void OnSubpageVisible()
	{
	}

	public virtual void OnSubpageInVisible()
	{
	}

	public virtual void OnCurrentCharacterChange(int prevCharacterId)
	{
	}

	public virtual bool CanSubpageShow(int subPageIndex)
	{
		return true;
	}

	public virtual void OnSwitchToSubpage(int subPageIndex)
	{
	}

	public virtual bool CanItemDropToCharacter(int characterId, object data)
	{
		return false;
	}

	/// <summary>
	/// Follows the menu's character: true when it changed (the page refreshes itself from its new data), false
	/// when the page already shows it.
	/// </summary>
	public bool SetCharId(int charId)
	{
		if (_charId == charId)
			return false;
		int prev = _charId;
		_charId = charId;
		OnCurrentCharacterChange(prev);
		return true;
	}

	/// <summary>
	/// Forgets the character, so the next SetCharId refreshes the page again (the menu was closed).
	/// </summary>
	public void ResetCharId()
	{
		_charId = -1;
	}
}
