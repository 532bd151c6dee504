/// <summary>
/// The page bits of a combat skill (its reading or activation state, a ushort): bits 0 to 4 are the five
/// outline pages, bits 5 to 14 the five normal pages, each as a direct (Left) and a reversed (Right) page.
/// A skill is broken out once an outline page is active.
/// </summary>
public static class CombatSkillStateHelper
{
	public const int OutlinePageCount = 5;
	public const int NormalPageCount = 5;

	public enum PageDirection
	{
		Left,
		Right
	}

	public enum CombatSkillDirection
	{
		Forward,
		Reverse
	}

	public static byte GetOutlinePageInternalIndex(sbyte outlineType) => (byte)outlineType;

	/// <summary>
	/// The bit of the normal page (1 to 5) in that direction.
	/// </summary>
	public static byte GetNormalPageInternalIndex(PageDirection direction, byte index)
	{
		return (byte)(OutlinePageCount + (index - 1) * 2 + (int)direction);
	}

	public static bool IsPageRead(ushort state, byte pageInternalIndex) => (state & (1 << pageInternalIndex)) != 0;

	public static ushort SetPageRead(ushort state, byte pageInternalIndex) => (ushort)(state | (1 << pageInternalIndex));

	public static bool IsBrokenOut(ushort activationState) => (activationState & ((1 << OutlinePageCount) - 1)) != 0;

	/// <summary>
	/// The first active outline page, -1 when none.
	/// </summary>
	public static sbyte GetActiveOutlinePageType(ushort state)
	{
		for (sbyte i = 0; i < OutlinePageCount; i++)
			if (IsPageRead(state, (byte)i))
				return i;
		return -1;
	}

	/// <summary>
	/// The direction of the normal page (1 to 5) that is active (Left when the reversed one is not).
	/// </summary>
	public static PageDirection GetPageActiveDirection(ushort state, byte index)
	{
		return IsPageRead(state, GetNormalPageInternalIndex(PageDirection.Right, index)) ? PageDirection.Right : PageDirection.Left;
	}

	/// <summary>
	/// A skill runs forward while at most two of its active normal pages are reversed.
	/// </summary>
	public static CombatSkillDirection GetCombatSkillDirection(ushort state)
	{
		int reversed = 0;
		for (byte i = 1; i <= NormalPageCount; i++)
			if (IsPageRead(state, GetNormalPageInternalIndex(PageDirection.Right, i)))
				reversed++;
		return reversed * 2 > NormalPageCount ? CombatSkillDirection.Reverse : CombatSkillDirection.Forward;
	}
}
