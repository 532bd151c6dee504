/// <summary>
/// Text ids of messages, looked up by their key name in the language key map.
/// </summary>
public static class LocalString
{
	/// <summary>
	/// Each property looks its id up again on every read, using its own name as the key through
	/// nameof. Renaming a property changes the key it asks for, and nothing is cached in this
	/// class.
	/// </summary>
	public static ushort MsgIdAdventureEnterMethod => LanguageKey.LanguageKeyToId(nameof(MsgIdAdventureEnterMethod));
	public static ushort MsgIdAdventureEnterSkillRequirement => LanguageKey.LanguageKeyToId(nameof(MsgIdAdventureEnterSkillRequirement));
	public static ushort MsgIdAdventureArrangedNode => LanguageKey.LanguageKeyToId(nameof(MsgIdAdventureArrangedNode));
	public static ushort MsgIdAdventureCanArrangeNode => LanguageKey.LanguageKeyToId(nameof(MsgIdAdventureCanArrangeNode));
	public static ushort MsgIdPerceivedAdventureNode => LanguageKey.LanguageKeyToId(nameof(MsgIdPerceivedAdventureNode));
	public static ushort MsgIdPerceiveAdventureNode => LanguageKey.LanguageKeyToId(nameof(MsgIdPerceiveAdventureNode));
	/// <summary>
	/// A key missing from the map is not handled here; the caller gets whatever LanguageKeyToId
	/// returns for it.
	/// </summary>
	public static ushort MsgIdAdventureConfirmPath => LanguageKey.LanguageKeyToId(nameof(MsgIdAdventureConfirmPath));
	public static ushort MsgIdAdventureConfirmPathDesc => LanguageKey.LanguageKeyToId(nameof(MsgIdAdventureConfirmPathDesc));
	public static ushort MsgIdConfirmAdventureExit => LanguageKey.LanguageKeyToId(nameof(MsgIdConfirmAdventureExit));
	public static ushort MsgIdConfirmAdventureExitDesc => LanguageKey.LanguageKeyToId(nameof(MsgIdConfirmAdventureExitDesc));
}
