/// <summary>
/// Ids of the functions that FunctionLockManager unlocks.
/// </summary>
public static class EFunctionType
{
	public const byte BuildingManagement = 10;
}
