/*
 * Resource amounts run downward: Rich is 0 and VeryPoor is 3.
 */
namespace GameData.Domains.World
{
	public static class WorldResourceAmountType
	{
		public const byte Rich = 0;
		public const byte Normal = 1;
		public const byte Poor = 2;
		public const byte VeryPoor = 3;
	}
}
