/*
 * Six land forms as sbyte codes, from Flatland at 0 to SnowMountain at 5.
 */
namespace GameData.Domains.World
{
	public static class LandFormType
	{
		public const sbyte Flatland = 0;
		public const sbyte Mountain = 1;
		public const sbyte Forest = 2;
		public const sbyte Lake = 3;
		public const sbyte Seashore = 4;
		public const sbyte SnowMountain = 5;
	}
}
