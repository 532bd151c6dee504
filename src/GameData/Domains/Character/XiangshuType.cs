/*
 * Xiangshu kinds: Normal is 0, XiangshuAvatar 1, XiangshuCore 2 and PurpleBambooAvatar 3.
 */
namespace GameData.Domains.Character
{
	public static class XiangshuType
	{
		public const sbyte Normal = 0;
		public const sbyte XiangshuAvatar = 1;
		public const sbyte XiangshuCore = 2;
		public const sbyte PurpleBambooAvatar = 3;
	}
}
