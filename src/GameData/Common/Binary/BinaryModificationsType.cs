/*
 * Marks a set of binary modifications as covering all data (0) or only the modified parts (1).
 */
namespace GameData.Common.Binary
{
	public static class BinaryModificationsType
	{
		public const sbyte All = 0;
		public const sbyte Modified = 1;
	}
}
