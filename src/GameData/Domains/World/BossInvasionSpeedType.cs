/*
 * Four boss invasion speeds as bytes, from Slow at 0 to VeryFast at 3.
 */
namespace GameData.Domains.World
{
	public static class BossInvasionSpeedType
	{
		public const byte Slow = 0;
		public const byte Normal = 1;
		public const byte Fast = 2;
		public const byte VeryFast = 3;
	}
}
