/*
 * Orderliness runs from -1 for chaos through 0 for neutral to 1 for law.
 */
namespace GameData.Domains.Character
{
	public static class Orderliness
	{
		public const sbyte Chaos = -1;
		public const sbyte Neutral = 0;
		public const sbyte Law = 1;
	}
}
