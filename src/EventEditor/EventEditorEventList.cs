using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using TMPro;

namespace EventEditor
{
	/// <summary>
	/// The list of the mod's events, one row per event with its name and guid.
	/// </summary>
	public class EventEditorEventList : EventEditorSubPageBase
	{
		public static EventEditorEventList Instance = null;

		private readonly List<JObject> _events = new List<JObject>();

		public static void Init(EventEditorEventList instance)
		{
			Instance = instance;
			Instance.InternalInit();
		}

		public override void Show()
		{
			_events.Clear();
			_events.AddRange(SingletonObject.getInstance<EventEditorModel>().Events.Values);
			gameObject.SetActive(true);
			InfinityScroll scroll = CGet<InfinityScroll>("EventScroll");
			scroll.OnItemRender = OnRenderEvent;
			scroll.SetDataCount(_events.Count);
		}

		public override void Hide()
		{
			gameObject.SetActive(false);
		}

		private void OnRenderEvent(int index, Refers row)
		{
			JObject data = _events[index];
			row.CGet<TextMeshProUGUI>("Name").text = (string)data[EventTableKeys.Name] ?? string.Empty;
			row.CGet<TextMeshProUGUI>("Guid").text = (string)data[EventTableKeys.Guid] ?? string.Empty;
		}
	}
}
