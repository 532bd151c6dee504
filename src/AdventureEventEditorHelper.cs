/// <summary>
/// State shared by the adventure and event editors: whether the event editor is open, and
/// whether this build runs the in-house editor mode (PelviVikEditor), which shows the editor entry
/// points on the main menu and fixes the mod author and namespace.
/// </summary>
public class AdventureEventEditorHelper
{
	public bool PelviVikEditor;

	public bool EventEditorOpen => UIElement.EventEditor != null && UIElement.EventEditor.Exist;
}
