using UnityEngine;

/// <summary>
/// Keys that every screen shares: Space confirms, Esc and the right mouse button cancel. They are
/// listed in the settings screen but cannot be rebound, so other commands that take them conflict.
/// </summary>
public class CommonCommandKit : CommandKitBase
{
	public CommonCommandKit()
	{
		Id = 1;
		GroupDescLanguageId = 1271;
		GroupCommand = new HotKeyCommand[]
		{
			Space,
			Esc,
			RightMouse
		};
	}

	public static HotKeyCommand Space = new HotKeyCommand(commandId: 1, commandDescLanguageId: 1272, recommendedInput: KeyCode.Space, requiredInput: KeyCode.None, basic: false);

	public static HotKeyCommand Esc = new HotKeyCommand(commandId: 2, commandDescLanguageId: 1273, recommendedInput: KeyCode.Escape, requiredInput: KeyCode.None, basic: false);

	public static HotKeyCommand RightMouse = new HotKeyCommand(commandId: 3, commandDescLanguageId: 1274, recommendedInput: KeyCode.Mouse1, requiredInput: KeyCode.None, basic: false);
}
