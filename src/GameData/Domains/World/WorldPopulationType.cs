/*
 * Four world population sizes, from Small at 0 to VeryLarge at 3.
 */
namespace GameData.Domains.World
{
	public static class WorldPopulationType
	{
		public const byte Small = 0;
		public const byte Normal = 1;
		public const byte Large = 2;
		public const byte VeryLarge = 3;
	}
}
