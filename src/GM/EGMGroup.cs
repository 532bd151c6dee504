/*
 * Groups GM commands in blocks of a thousand, so MapBase is 1001 and MapWorldFunction is 1002.
 */
namespace GM
{
	public enum EGMGroup
	{
		CharacterBase,
		CharacterResource,
		CharacterItem,
		CharacterEvent,
		MapQuickOperation = 1000,
		MapBase,
		MapWorldFunction,
		CombatBase = 2000,
		BuildBase = 3000,
		CombatSkill = 4000,
		LifeSkill = 5000
	}
}
