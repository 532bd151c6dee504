/// <summary>
/// The button layouts of the common dialog, as DialogCmd.Type values.
/// </summary>
public enum DialogType
{
	OkCancel = 1
}
