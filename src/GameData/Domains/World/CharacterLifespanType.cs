/*
 * Four character lifespan settings as bytes, from Short at 0 to VeryLong at 3.
 */
namespace GameData.Domains.World
{
	public static class CharacterLifespanType
	{
		public const byte Short = 0;
		public const byte Normal = 1;
		public const byte Long = 2;
		public const byte VeryLong = 3;
	}
}
