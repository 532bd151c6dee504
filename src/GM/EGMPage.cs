/*
 * Six GM pages numbered from 0, with Count equal to 6.
 */
namespace GM
{
	public enum EGMPage
	{
		Character,
		Map,
		Combat,
		Build,
		CombatSkill,
		LifeSkill,
		Count
	}
}
