namespace GameData.Domains.Information;

/// <summary>
/// The kinds of parameter a secret information's raw data holds, by the names its config lists: a character
/// (int), a location (two shorts), an item key (8 bytes), a resource type (sbyte), a life skill (short), a combat
/// skill (short) or an integer.
/// </summary>
public enum SecretInformationParameter
{
	Character,
	Location,
	ItemKey,
	Resource,
	LifeSkill,
	CombatSkill,
	Integer
}
