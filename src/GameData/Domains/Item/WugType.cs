/*
 * Eight wug kinds from RedEye at 0 to AzureMarrow at 7, with Invalid at -1 and Count 8 as the
 * upper bound when iterating over them.
 */
namespace GameData.Domains.Item
{
	public static class WugType
	{
		public const sbyte Invalid = -1;
		public const sbyte RedEye = 0;
		public const sbyte ForestSpirit = 1;
		public const sbyte BlackBlood = 2;
		public const sbyte DevilInside = 3;
		public const sbyte CorpseWorm = 4;
		public const sbyte IceSilkworm = 5;
		public const sbyte GoldenSilkworm = 6;
		public const sbyte AzureMarrow = 7;
		public const int Count = 8;
	}
}
