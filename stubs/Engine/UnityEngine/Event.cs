// Stand-in for the Unity engine: the IMGUI Event (a key or mouse event while one is held for the frame).
namespace UnityEngine
{
	/// <summary>
	/// Unity also has drag and command event types; this stub lacks them.
	/// </summary>
	public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, Ignore = 11, Used = 12 }

	[System.Flags]
	public enum EventModifiers { None = 0, Shift = 1, Control = 2, Alt = 4, Command = 8, Numeric = 16, CapsLock = 32, FunctionKey = 64 }

	public sealed class Event
	{
		public EventType type { get; set; }
		public KeyCode keyCode { get; set; }
		public int button { get; set; }
		public Vector2 mousePosition { get; set; }
		public EventModifiers modifiers { get; set; }
		public bool isKey => type == EventType.KeyDown || type == EventType.KeyUp;
		public bool isMouse => type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseMove || type == EventType.MouseDrag;
		public bool shift => (modifiers & EventModifiers.Shift) != 0;
		public bool control => (modifiers & EventModifiers.Control) != 0;
		public bool alt => (modifiers & EventModifiers.Alt) != 0;
		public bool command => (modifiers & EventModifiers.Command) != 0;

		public static Event current => Input.CurrentEvent();
	}
}
