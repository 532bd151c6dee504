/*
 * Moral alignment as -1 for evil, 0 for neutral and 1 for good.
 */
namespace GameData.Domains.Character
{
	public static class Goodness
	{
		public const sbyte Evil = -1;
		public const sbyte Neutral = 0;
		public const sbyte Good = 1;
	}
}
