/*
 * Says whether collection modifications cover everything (0) or only the modified entries (1).
 */
namespace GameData.Common.SingleValueCollection
{
	public static class SingleValueCollectionModificationsType
	{
		public const sbyte All = 0;
		public const sbyte Modified = 1;
	}
}
