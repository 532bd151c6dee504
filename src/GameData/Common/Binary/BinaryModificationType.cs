/*
 * Sbyte codes for a binary modification: insert is 0, write is 1 and remove is 2.
 */
namespace GameData.Common.Binary
{
	public static class BinaryModificationType
	{
		public const sbyte Insert = 0;
		public const sbyte Write = 1;
		public const sbyte Remove = 2;
	}
}
