using UnityEngine;

/// <summary>
/// Adventure editor keys: Ctrl+S saves, Esc and the right mouse button cancel a link. Listed in
/// the settings screen only while the editor is open.
/// </summary>
public class AdventureEditorCommandKit : CommandKitBase
{
	public AdventureEditorCommandKit()
	{
		Id = 4;
		GroupDescLanguageId = 2326;
		GroupCommand = new HotKeyCommand[]
		{
			Save,
			CancelLink1,
			CancelLink2
		};
	}

	public static HotKeyCommand Save = new HotKeyCommand(commandId: 1, commandDescLanguageId: 2327, recommendedInput: KeyCode.S, requiredInput: KeyCode.LeftControl, basic: true);

	public static HotKeyCommand CancelLink1 = new HotKeyCommand(commandId: 2, commandDescLanguageId: 2328, recommendedInput: KeyCode.Escape, requiredInput: KeyCode.None, basic: true);

	public static HotKeyCommand CancelLink2 = new HotKeyCommand(commandId: 3, commandDescLanguageId: 2329, recommendedInput: KeyCode.Mouse1, requiredInput: KeyCode.None, basic: true);

	public override bool ShowInSettings => UIElement.AdventureEditor.Exist;
}
