/// <summary>
/// DialogCmd.Type values by use.
/// </summary>
public static class DialogUseType
{
	public const sbyte YesCancel = 1;
}
