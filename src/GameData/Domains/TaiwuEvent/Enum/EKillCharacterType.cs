/*
 * Two ways of killing a character: in public (0) and in private (1).
 */
namespace GameData.Domains.TaiwuEvent.Enum
{
	public enum EKillCharacterType
	{
		KillInPublic,
		KillInPrivate
	}
}
