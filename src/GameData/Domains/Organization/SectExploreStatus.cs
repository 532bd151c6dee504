/*
 * Byte states of sect exploration: not arrived, learning not allowed and learning allowed.
 */
namespace GameData.Domains.Organization
{
	public static class SectExploreStatus
	{
		public const byte NotArrived = 0;
		public const byte NotAllowedLearning = 1;
		public const byte AllowedLearning = 2;
	}
}
