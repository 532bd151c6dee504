/*
 * Sbyte ids for the three feature medal kinds, with a matching Count.
 */
namespace Config.ConfigCells.Character
{
	public static class FeatureMedalType
	{
		public const sbyte Attack = 0;
		public const sbyte Defence = 1;
		public const sbyte Wisdom = 2;
		public const int Count = 3;
	}
}
