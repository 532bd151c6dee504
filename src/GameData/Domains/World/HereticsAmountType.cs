/*
 * Four settings for the amount of heretics, from Less at 0 to Most at 3.
 */
namespace GameData.Domains.World
{
	public static class HereticsAmountType
	{
		public const byte Less = 0;
		public const byte Normal = 1;
		public const byte More = 2;
		public const byte Most = 3;
	}
}
