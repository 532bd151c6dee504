using System.Collections.Generic;
using EventEditor;
using Newtonsoft.Json.Linq;

/// <summary>
/// State shared by the adventure and event editors: whether the event editor is open, and
/// whether this build runs the in-house editor mode (PelviVikEditor), which shows the editor entry
/// points on the main menu and fixes the mod author and namespace. The adventure editor finds the
/// mod's events here by guid or by name.
/// </summary>
public class AdventureEventEditorHelper
{
	public bool PelviVikEditor;

	public bool EventEditorOpen => UIElement.EventEditor != null && UIElement.EventEditor.Exist;

	/// <summary>
	/// The mod's events by guid, read from the event editor's save folder when none are loaded yet.
	/// </summary>
	private SortedDictionary<string, JObject> Events
	{
		get
		{
			EventEditorModel model = SingletonObject.getInstance<EventEditorModel>();
			if (model.Events.Count == 0)
				model.Init();
			return model.Events;
		}
	}

	/// <summary>
	/// The event's name; the guid itself when the event has no name, empty when there is no such event.
	/// </summary>
	public string GetEventNameByEventId(string eventId)
	{
		if (string.IsNullOrEmpty(eventId) || !Events.TryGetValue(eventId, out JObject data))
			return string.Empty;
		string name = (string)data[EventTableKeys.Name];
		return string.IsNullOrEmpty(name) ? eventId : name;
	}

	/// <summary>
	/// (guid, name) of the events whose name or guid contains the text, in guid order; none for empty text.
	/// </summary>
	public List<(string, string)> SearchEvent(string text)
	{
		List<(string, string)> result = new List<(string, string)>();
		if (string.IsNullOrEmpty(text))
			return result;
		foreach (KeyValuePair<string, JObject> pair in Events)
		{
			string name = GetEventNameByEventId(pair.Key);
			if (name.Contains(text) || pair.Key.Contains(text))
				result.Add((pair.Key, name));
		}
		return result;
	}
}
