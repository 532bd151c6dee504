// Stand-in for the Unity engine: Input (key and mouse state that the start's commands set; nothing pressed otherwise).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();
		/// <summary>Mouse buttons pressed and not yet released: held from frame to frame.</summary>
		static readonly HashSet<KeyCode> kept = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get; private set; }
		public static Vector2 mouseScrollDelta { get; private set; }
		public static bool anyKey => held.Count > 0;
		public static bool anyKeyDown => down.Count > 0;

		public static void HoldKeyForOneFrame(KeyCode key)
		{
			down.Add(key);
			held.Add(key);
		}

		public static void SetMousePosition(Vector3 p) => mousePosition = p;
		public static void HoldMouseButtonForOneFrame(int button) => HoldKeyForOneFrame(KeyCode.Mouse0 + button);
		public static void SetMouseScrollForOneFrame(Vector2 delta) => mouseScrollDelta = delta;

		/// <summary>Presses a mouse button and holds it until ReleaseMouseButton.</summary>
		public static void PressMouseButton(int button)
		{
			HoldMouseButtonForOneFrame(button);
			kept.Add(KeyCode.Mouse0 + button);
		}

		public static void ReleaseMouseButton(int button) => kept.Remove(KeyCode.Mouse0 + button);

		static Event guiEvent;

		internal static Event CurrentEvent() => guiEvent;

		/// <summary>
		/// Builds one event for the whole frame, starting as Repaint and then turned into one of
		/// this frame's key or mouse presses; Unity instead runs OnGUI once per event, with
		/// separate Layout and Repaint passes.
		/// </summary>
		internal static void BeginGui()
		{
			guiEvent = new Event { type = EventType.Repaint, mousePosition = new Vector2(mousePosition.x, Screen.height - mousePosition.y) };
			EventModifiers mods = EventModifiers.None;
			if (held.Contains(KeyCode.LeftShift) || held.Contains(KeyCode.RightShift)) mods |= EventModifiers.Shift;
			if (held.Contains(KeyCode.LeftControl) || held.Contains(KeyCode.RightControl)) mods |= EventModifiers.Control;
			if (held.Contains(KeyCode.LeftAlt) || held.Contains(KeyCode.RightAlt)) mods |= EventModifiers.Alt;
			if (held.Contains(KeyCode.LeftCommand) || held.Contains(KeyCode.RightCommand)) mods |= EventModifiers.Command;
			guiEvent.modifiers = mods;
			foreach (KeyCode k in down)
			{
				if (k >= KeyCode.Mouse0 && k <= KeyCode.Mouse6)
				{
					guiEvent.type = EventType.MouseDown;
					guiEvent.button = k - KeyCode.Mouse0;
				}
				else
				{
					guiEvent.type = EventType.KeyDown;
					guiEvent.keyCode = k;
				}
				if (k < KeyCode.RightShift || k > KeyCode.RightWindows)
					break;
			}
		}

		internal static void EndGui() => guiEvent = null;

		internal static void EndFrame()
		{
			up.Clear();
			up.UnionWith(held);
			up.ExceptWith(kept);
			held.Clear();
			held.UnionWith(kept);
			down.Clear();
			mouseScrollDelta = Vector2.zero;
		}

		internal static void Reset()
		{
			kept.Clear();
			EndFrame();
			up.Clear();
			mousePosition = Vector3.zero;
		}

		public static bool GetKey(KeyCode key) => held.Contains(key);
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
		public static bool GetKeyUp(KeyCode key) => up.Contains(key);
		public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
		public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
		public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);
		/// <summary>
		/// Returns 0 for every other name; Unity returns the axis configured in the Input Manager
		/// and throws an ArgumentException for a name that is not set up there.
		/// </summary>
		public static float GetAxis(string axisName) => axisName == "Mouse ScrollWheel" ? mouseScrollDelta.y : 0f;
	}
}
