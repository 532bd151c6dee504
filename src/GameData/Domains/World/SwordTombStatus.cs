/*
 * Sword tomb progress: unfinished, then phase one defeated and phase two defeated.
 */
namespace GameData.Domains.World
{
	public static class SwordTombStatus
	{
		public const sbyte Unfinished = 0;
		public const sbyte PhaseOneDefeated = 1;
		public const sbyte PhaseTwoDefeated = 2;
	}
}
