using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using FrameWork;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Start
{
	/// <summary>
	/// The engine host's part: makes the first scene's root object with Game on it, runs frames, and carries out
	/// the start's commands (tree, click, rclick, dclick, drag, hover, wheel, type, key, answer, wait, show, quit), one
	/// a line.
	/// </summary>
	public class Host
	{
		/// <summary>
		/// Wall-clock seconds the start waits for the boot to reach the first screen.
		/// </summary>
		private const double BootSeconds = 60;

		/// <summary>
		/// Frames a drag takes from press to release.
		/// </summary>
		private const int DragFrames = 5;

		private readonly TextWriter _output;
		private GameObject _hovered;

		public Host(TextWriter output)
		{
			_output = output;
		}

		public bool Quitting { get; private set; }

		/// <summary>
		/// The language given on the game's command line (none: the game picks CN).
		/// </summary>
		public string Language { get; set; }

		/// <summary>
		/// Whether the in-house editor mode is on (the editors' entries on the main menu).
		/// </summary>
		public bool EditorMode { get; set; }

		/// <summary>
		/// Starts the backend stand-in on loopback with the data file (none: handshake only), runs the game
		/// with the commands, and stops everything.
		/// </summary>
		public static int Run(string dataPath, TextReader commands, TextWriter output, string language = null, bool editorMode = false)
		{
			Backend.BackendServer server = new Backend.BackendServer(dataPath, 0);
			server.Start();
			Environment.SetEnvironmentVariable("GAMEDATA_PORT", server.Port.ToString(CultureInfo.InvariantCulture));
			Host host = new Host(output) { Language = language, EditorMode = editorMode };
			try
			{
				host.Start();
				host.RunCommands(commands);
			}
			finally
			{
				host.Stop();
				server.Stop();
			}
			return 0;
		}

		/// <summary>
		/// Makes the first scene (Game on its root object) and runs frames until the boot has opened the first
		/// screen.
		/// </summary>
		public void Start()
		{
			GEvent.Add(UiEvents.OnUIElementShow, box => Report("show", box));
			GEvent.Add(UiEvents.OnUIElementHide, box => Report("hide", box));
			string program = Environment.GetCommandLineArgs()[0];
			Game.CommandLineArgs = Language == null ? new[] { program } : new[] { program, Language };
			SingletonObject.getInstance<AdventureEventEditorHelper>().PelviVikEditor = EditorMode;
			new GameObject("Game").AddComponent<Game>();
			Stopwatch clock = Stopwatch.StartNew();
			do
			{
				EngineLoop.Frame();
				Thread.Sleep(1);
			}
			while (!(Game.Instance != null && Game.Instance.Booted && !UIElement.Loading.Exist) && clock.Elapsed.TotalSeconds < BootSeconds);
		}

		public void Stop()
		{
			EngineLoop.Reset();
			SingletonObject.DestroyAll();
			UIElement.ResetAll();
			GEvent.Clear();
			SystemDialog.Reset();
		}

		public void RunCommands(TextReader commands)
		{
			string line;
			while (!Quitting && (line = commands.ReadLine()) != null)
				Execute(line);
		}

		/// <summary>
		/// Carries out one command line; false once the game is quitting.
		/// </summary>
		public bool Execute(string line)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#"))
				return !Quitting;
			_output.WriteLine("> " + line);
			int space = line.IndexOf(' ');
			string command = space < 0 ? line : line.Substring(0, space);
			string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
			try
			{
				switch (command.ToLowerInvariant())
				{
					case "tree":
						Tree();
						break;
					case "click":
						Click(rest);
						break;
					case "rclick":
						PointerClick(rest, PointerEventData.InputButton.Right, 1);
						break;
					case "dclick":
						PointerClick(rest, PointerEventData.InputButton.Left, 2);
						break;
					case "drag":
						Drag(rest);
						break;
					case "hover":
						Hover(rest);
						break;
					case "wheel":
						Wheel(float.Parse(rest, CultureInfo.InvariantCulture));
						break;
					case "answer":
						SystemDialog.Answer(rest);
						break;
					case "type":
						Type(rest);
						break;
					case "key":
						Key(rest);
						break;
					case "wait":
						Wait(float.Parse(rest, CultureInfo.InvariantCulture));
						break;
					case "show":
						Show(rest);
						break;
					case "quit":
						Quitting = true;
						break;
					default:
						_output.WriteLine("unknown command " + command);
						break;
				}
			}
			catch (Exception e)
			{
				_output.WriteLine($"error {e.GetType().Name}: {e.Message}");
			}
			if (Application.QuitRequested)
				Quitting = true;
			return !Quitting;
		}

		/// <summary>
		/// Runs frames for that much game time; each frame leaves background work (tasks the game polls) a
		/// millisecond, as a real frame would leave it more.
		/// </summary>
		private static void Wait(float seconds)
		{
			Action pace = () => Thread.Sleep(1);
			EngineLoop.OnFrame += pace;
			try
			{
				EngineLoop.Run(seconds);
			}
			finally
			{
				EngineLoop.OnFrame -= pace;
			}
		}

		private void Report(string what, ArgumentBox box)
		{
			if (box != null && box.Get("Element", out UIElement element))
				_output.WriteLine($"{what} {element.Name}");
		}

		private void Tree()
		{
			List<string> levels = new List<string>();
			if (UIManager.Instance != null)
				foreach (List<UIElement> level in UIManager.Instance.GetStack())
					levels.Add(string.Join(", ", level.ConvertAll(e => e.Name)));
			_output.WriteLine("screens: " + string.Join(" | ", levels));
			foreach (GameObject root in EngineLoop.Roots)
				if (root.activeInHierarchy)
					TreeOf(root.transform, root.name);
		}

		private void TreeOf(Transform node, string path)
		{
			string shows = Describe(node.gameObject);
			_output.WriteLine(shows.Length == 0 ? path : path + " " + shows);
			foreach (Transform child in node)
				if (child.gameObject.activeSelf)
					TreeOf(child, path + "/" + child.name);
		}

		/// <summary>
		/// What an object shows: its text, input, on/off, value, and whether it can be used.
		/// </summary>
		private static string Describe(GameObject go)
		{
			StringBuilder shows = new StringBuilder();
			foreach (Component component in go.GetComponents<Component>())
			{
				switch (component)
				{
					case TMP_InputField input:
						shows.Append($" input=\"{Escape(input.text)}\"");
						break;
					case InputField input:
						shows.Append($" input=\"{Escape(input.text)}\"");
						break;
					case TMP_Text text:
						shows.Append($" text=\"{Escape(text.text)}\"");
						break;
					case Text text:
						shows.Append($" text=\"{Escape(text.text)}\"");
						break;
					case Toggle toggle:
						shows.Append(toggle.isOn ? " on" : " off");
						break;
					case Slider slider:
						shows.Append(" value=" + slider.value.ToString(CultureInfo.InvariantCulture));
						break;
					case Scrollbar scrollbar:
						shows.Append(" value=" + scrollbar.value.ToString(CultureInfo.InvariantCulture));
						break;
					case TMP_Dropdown dropdown:
						shows.Append($" value={dropdown.value}");
						if (dropdown.value >= 0 && dropdown.value < dropdown.options.Count)
							shows.Append($" option=\"{Escape(dropdown.options[dropdown.value].text)}\"");
						break;
					case Dropdown dropdown:
						shows.Append($" value={dropdown.value}");
						break;
					case RectTransform rect when rect.anchoredPosition != Vector2.zero:
						shows.Append(FormattableString.Invariant($" pos=({rect.anchoredPosition.x:0.##},{rect.anchoredPosition.y:0.##})"));
						break;
					case Graphic graphic when graphic.color.a < 1f:
						shows.Append(FormattableString.Invariant($" alpha={graphic.color.a:0.##}"));
						break;
				}
				if (component is Selectable selectable && !selectable.interactable)
					shows.Append(" disabled");
			}
			return shows.ToString().Trim();
		}

		private static string Escape(string text) => (text ?? "").Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"");

		/// <summary>
		/// An active object by name or by (the end of) its path, looked for in the focused screens first.
		/// </summary>
		private static GameObject FindActive(string nameOrPath)
		{
			List<Transform> roots = new List<Transform>();
			if (UIManager.Instance != null)
			{
				List<List<UIElement>> stack = UIManager.Instance.GetStack();
				for (int i = stack.Count - 1; i >= 0; i--)
				{
					// The higher layer first, and in one layer the one shown last (drawn on top).
					foreach (UIElement element in System.Linq.Enumerable.OrderByDescending(System.Linq.Enumerable.Reverse(stack[i]), e => e.Layer))
						if (element.UiBase != null)
							roots.Add(element.UiBase.transform);
				}
			}
			foreach (GameObject root in EngineLoop.Roots)
				roots.Add(root.transform);
			foreach (Transform root in roots)
			{
				Transform found = FindUnder(root, PathOf(root), nameOrPath);
				if (found != null)
					return found.gameObject;
			}
			return null;
		}

		private static Transform FindUnder(Transform node, string path, string nameOrPath)
		{
			if (!node.gameObject.activeInHierarchy)
				return null;
			if (nameOrPath.Contains("/") ? path == nameOrPath || path.EndsWith("/" + nameOrPath) : node.name == nameOrPath)
				return node;
			foreach (Transform child in node)
			{
				Transform found = FindUnder(child, path + "/" + child.name, nameOrPath);
				if (found != null)
					return found;
			}
			return null;
		}

		private static string PathOf(Transform node) => node.parent == null ? node.name : PathOf(node.parent) + "/" + node.name;

		/// <summary>
		/// The active object of that name or path.
		/// </summary>
		private GameObject Target(string nameOrPath)
		{
			GameObject go = FindActive(nameOrPath);
			if (go == null)
				_output.WriteLine("no active object " + nameOrPath);
			return go;
		}

		private static PointerEventData Pointer() => new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left };

		private void Click(string nameOrPath)
		{
			GameObject go = Target(nameOrPath);
			if (go == null)
				return;
			Selectable selectable = go.GetComponent<Selectable>();
			if (selectable != null && !selectable.IsInteractable())
				_output.WriteLine(nameOrPath + " is not interactable");
			else if (!ExecuteEvents.Execute(go, Pointer(), ExecuteEvents.pointerClickHandler))
				_output.WriteLine("nothing to click on " + nameOrPath);
			EngineLoop.Frame();
		}

		private void Hover(string nameOrPath)
		{
			GameObject go = Target(nameOrPath);
			if (go == null)
				return;
			if (_hovered != null && _hovered != go)
				ExecuteEvents.Execute(_hovered, Pointer(), ExecuteEvents.pointerExitHandler);
			_hovered = go;
			EventSystem.current.pointerOverGameObject = go;
			ExecuteEvents.Execute(go, Pointer(), ExecuteEvents.pointerEnterHandler);
			EngineLoop.Frame();
		}

		private void Type(string rest)
		{
			int space = rest.IndexOf(' ');
			string nameOrPath = space < 0 ? rest : rest.Substring(0, space);
			string text = space < 0 ? "" : rest.Substring(space + 1);
			GameObject go = Target(nameOrPath);
			if (go == null || SetValue(go, text))
			{
				EngineLoop.Frame();
				return;
			}
			TMP_InputField tmpInput = go.GetComponent<TMP_InputField>();
			InputField input = tmpInput == null ? go.GetComponent<InputField>() : null;
			if (tmpInput != null)
			{
				tmpInput.ActivateInputField();
				tmpInput.text = text;
				tmpInput.DeactivateInputField();
			}
			else if (input != null)
			{
				input.ActivateInputField();
				input.text = text;
				input.DeactivateInputField();
			}
			else
				_output.WriteLine("no input field " + nameOrPath);
			EngineLoop.Frame();
		}

		/// <summary>
		/// The keys (K or K1+K2...) held together for one frame.
		/// </summary>
		private void Key(string keyNames)
		{
			foreach (string keyName in keyNames.Split('+'))
				Input.HoldKeyForOneFrame((KeyCode)Enum.Parse(typeof(KeyCode), keyName.Trim(), true));
			EngineLoop.Frame();
		}

		/// <summary>
		/// Where the object is on the screen (the pointer put on it).
		/// </summary>
		private static Vector2 ScreenPoint(GameObject go) => RectTransformUtility.WorldToScreenPoint(UIManager.Instance?.UiCamera, go.transform.position);

		/// <summary>
		/// Clicks with that button, count times in a row (a double click's second click has clickCount 2), each in
		/// its own frame with the button pressed; the click goes to the object or the nearest parent that takes it.
		/// </summary>
		private void PointerClick(string nameOrPath, PointerEventData.InputButton button, int count)
		{
			GameObject go = Target(nameOrPath);
			if (go == null)
				return;
			Selectable selectable = go.GetComponent<Selectable>();
			if (selectable != null && !selectable.IsInteractable())
			{
				_output.WriteLine(nameOrPath + " is not interactable");
				return;
			}
			Input.SetMousePosition(ScreenPoint(go));
			for (int click = 1; click <= count; click++)
			{
				Input.HoldMouseButtonForOneFrame((int)button);
				PointerEventData pointer = new PointerEventData(EventSystem.current) { button = button, clickCount = click, position = ScreenPoint(go) };
				if (ExecuteEvents.ExecuteHierarchy(go, pointer, ExecuteEvents.pointerClickHandler) == null)
					_output.WriteLine("nothing to click on " + nameOrPath);
				EngineLoop.Frame();
			}
		}

		/// <summary>
		/// drag NAME-OR-PATH DX DY: presses the left button on the object, moves the pointer by (DX, DY) screen pixels
		/// over DragFrames frames and releases it; the drag goes to the object or the nearest parent that takes it.
		/// </summary>
		private void Drag(string rest)
		{
			string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			GameObject go = parts.Length < 3 ? null : Target(string.Join(" ", parts, 0, parts.Length - 2));
			if (go == null)
				return;
			Vector2 move = new Vector2(float.Parse(parts[parts.Length - 2], CultureInfo.InvariantCulture), float.Parse(parts[parts.Length - 1], CultureInfo.InvariantCulture));
			Vector2 start = ScreenPoint(go);
			PointerEventData pointer = new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left, position = start, pressPosition = start };
			Input.SetMousePosition(start);
			Input.PressMouseButton(0);
			ExecuteEvents.ExecuteHierarchy(go, pointer, ExecuteEvents.initializePotentialDrag);
			EngineLoop.Frame();
			GameObject dragged = ExecuteEvents.GetEventHandler<IDragHandler>(go);
			if (dragged == null)
				_output.WriteLine("nothing to drag on " + rest);
			pointer.pointerDrag = dragged;
			for (int frame = 1; frame <= DragFrames; frame++)
			{
				Vector2 at = start + move * frame / DragFrames;
				pointer.delta = at - pointer.position;
				pointer.position = at;
				Input.SetMousePosition(at);
				if (frame == 1)
				{
					ExecuteEvents.Execute(dragged, pointer, ExecuteEvents.beginDragHandler);
					pointer.dragging = true;
				}
				ExecuteEvents.Execute(dragged, pointer, ExecuteEvents.dragHandler);
				EngineLoop.Frame();
			}
			Input.ReleaseMouseButton(0);
			ExecuteEvents.Execute(dragged, pointer, ExecuteEvents.endDragHandler);
			pointer.dragging = false;
			EngineLoop.Frame();
		}

		/// <summary>
		/// The mouse wheel turned by that much for one frame, the pointer on the hovered object (which gets the scroll).
		/// </summary>
		private void Wheel(float amount)
		{
			Input.SetMouseScrollForOneFrame(new Vector2(0f, amount));
			if (_hovered != null)
			{
				Input.SetMousePosition(ScreenPoint(_hovered));
				ExecuteEvents.ExecuteHierarchy(_hovered, new PointerEventData(EventSystem.current) { scrollDelta = new Vector2(0f, amount), position = ScreenPoint(_hovered) }, ExecuteEvents.scrollHandler);
			}
			EngineLoop.Frame();
		}

		private static T Existing<T>(GameObject go) where T : class
		{
			T[] found = go.GetComponents<T>();
			return found.Length > 0 ? found[0] : null;
		}

		/// <summary>
		/// type on a slider, scrollbar or dropdown sets its value (a number; for a dropdown, an option's index or text).
		/// </summary>
		private bool SetValue(GameObject go, string text)
		{
			Slider slider = Existing<Slider>(go);
			Scrollbar scrollbar = Existing<Scrollbar>(go);
			TMP_Dropdown tmpDropdown = Existing<TMP_Dropdown>(go);
			Dropdown dropdown = Existing<Dropdown>(go);
			if (slider != null)
				slider.value = float.Parse(text, CultureInfo.InvariantCulture);
			else if (scrollbar != null)
				scrollbar.value = float.Parse(text, CultureInfo.InvariantCulture);
			else if (tmpDropdown != null)
				tmpDropdown.value = int.TryParse(text, out int index) ? index : tmpDropdown.options.FindIndex(o => o.text == text);
			else if (dropdown != null)
				dropdown.value = int.Parse(text, CultureInfo.InvariantCulture);
			else
				return false;
			return true;
		}

		/// <summary>
		/// show ELEMENT key=value...: numbers become int or float, true/false bool, ints with commas (2,3 or 2,) a List&lt;int&gt;, anything else a string.
		/// </summary>
		private void Show(string rest)
		{
			string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			UIElement element = parts.Length > 0 ? UIElement.Find(parts[0]) : null;
			if (element == null)
			{
				_output.WriteLine("no element " + rest);
				return;
			}
			ArgumentBox box = new ArgumentBox();
			for (int i = 1; i < parts.Length; i++)
			{
				int eq = parts[i].IndexOf('=');
				string key = eq < 0 ? parts[i] : parts[i].Substring(0, eq);
				string value = eq < 0 ? "true" : parts[i].Substring(eq + 1);
				if (value.Contains(','))
					box.SetObject(key, new List<int>(Array.ConvertAll(value.Split(',', StringSplitOptions.RemoveEmptyEntries), v => int.Parse(v, CultureInfo.InvariantCulture))));
				else if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number))
					box.Set(key, number);
				else if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float real))
					box.Set(key, real);
				else if (bool.TryParse(value, out bool flag))
					box.Set(key, flag);
				else
					box.Set(key, value);
			}
			element.SetOnInitArgs(box);
			UIManager.Instance.ShowUI(element);
			EngineLoop.Frame();
		}
	}
}
