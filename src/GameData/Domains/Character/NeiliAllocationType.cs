/*
 * Four neili allocation slots as bytes 0 to 3; Count is declared as an int with value 4.
 */
namespace GameData.Domains.Character
{
	public static class NeiliAllocationType
	{
		public const byte Attack = 0;
		public const byte Agility = 1;
		public const byte Defense = 2;
		public const byte Assistance = 3;
		public const int Count = 4;
	}
}
