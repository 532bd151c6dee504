/*
 * Sbyte codes for edits to a single value collection: add, set, remove and clear, numbered 0 to 3.
 */
namespace GameData.Common.SingleValueCollection
{
	public static class SingleValueCollectionModificationType
	{
		public const sbyte Add = 0;
		public const sbyte Set = 1;
		public const sbyte Remove = 2;
		public const sbyte Clear = 3;
	}
}
