/*
 * Six book pages as bytes 0 to 5; Count is 6, while NormalPagesCount is 5, which covers Outline
 * through Understanding and leaves out Store at 5.
 */
namespace GameData.Domains.Item
{
	public static class CombatSkillBookPage
	{
		public const byte Outline = 0;
		public const byte Practice = 1;
		public const byte Think = 2;
		public const byte Source = 3;
		public const byte Understanding = 4;
		public const byte Store = 5;
		public const int Count = 6;
		public const int NormalPagesCount = 5;
	}
}
