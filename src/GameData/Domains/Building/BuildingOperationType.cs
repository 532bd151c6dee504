/*
 * Building operation codes; Invalid and Nothing share -1, so no value check can tell them apart.
 */
namespace GameData.Domains.Building
{
	public static class BuildingOperationType
	{
		public const sbyte Invalid = -1;
		public const sbyte Nothing = -1;
		public const sbyte Build = 0;
		public const sbyte Upgrade = 1;
		public const sbyte Remove = 2;
	}
}
