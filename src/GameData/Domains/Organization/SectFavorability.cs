/*
 * Sect favorability as -1 for hostile, 0 for normal and 1 for friendly.
 */
namespace GameData.Domains.Organization
{
	public static class SectFavorability
	{
		public const sbyte Hostile = -1;
		public const sbyte Normal = 0;
		public const sbyte Friendly = 1;
	}
}
