/*
 * Avatar display moods: Normal is 0, JuniorHappy and JuniorSad take 1 and 2, and Happy and Sad
 * take 3 and 4.
 */
namespace GameData.Domains.World
{
	public static class XiangshuAvatarDisplayStatus
	{
		public const sbyte Normal = 0;
		public const sbyte JuniorHappy = 1;
		public const sbyte JuniorSad = 2;
		public const sbyte Happy = 3;
		public const sbyte Sad = 4;
	}
}
