/*
 * Lists the three kinds of change that the adventure editor reports.
 */
namespace AdventureEditor.Beta
{
	public enum ModEditorEvents
	{
		EditingAdventureChange = 0,
		EditingEventChange = 1,
		EventDeleted = 2
	}
}
