/*
 * Seven shop evaluation levels from Lowest at 0 to Highest at 6, each step up adding one, with
 * Invalid at -1.
 */
namespace GameData.Domains.Building
{
	public static class ShopEvaluationLevel
	{
		public const sbyte Invalid = -1;
		public const sbyte Lowest = 0;
		public const sbyte VeryLow = 1;
		public const sbyte Low = 2;
		public const sbyte Normal = 3;
		public const sbyte High = 4;
		public const sbyte VeryHigh = 5;
		public const sbyte Highest = 6;
	}
}
