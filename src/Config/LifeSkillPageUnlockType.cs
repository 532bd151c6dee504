/*
 * Sbyte codes for how a life skill page unlocks, with Invalid as -1.
 */
namespace Config
{
	public enum LifeSkillPageUnlockType : sbyte
	{
		Invalid = -1,
		Building,
		Knowledge,
		Card
	}
}
