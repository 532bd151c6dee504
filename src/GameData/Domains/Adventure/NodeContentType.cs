/*
 * Node content codes: -1 for empty, 0 to 3 for the basic contents, and ExtraEvent set apart at 10.
 */
namespace GameData.Domains.Adventure
{
	public static class NodeContentType
	{
		public const sbyte Empty = -1;
		public const sbyte Event = 0;
		public const sbyte Resource = 1;
		public const sbyte Item = 2;
		public const sbyte Bonus = 3;
		public const sbyte ExtraEvent = 10;
	}
}
