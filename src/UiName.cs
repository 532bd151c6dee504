/// <summary>
/// Element names used by [UIRegister].
/// </summary>
public static class UiName
{
	public const string ResourceBar = "ResourceBar";
}
