/// <summary>
/// BuildingBlockItem.Type values: empty ground, resources, and (any other value) buildings.
/// </summary>
public static class EBuildingBlockType
{
	public const sbyte Default = 0;

	public const sbyte SpecialResource = 2;

	public const sbyte UselessResource = 3;
}
