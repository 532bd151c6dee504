/*
 * Sbyte race codes: Han is 0 and Zang is 1.
 */
namespace GameData.Domains.Character
{
	public static class Race
	{
		public const sbyte Han = 0;
		public const sbyte Zang = 1;
	}
}
