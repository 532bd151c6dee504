using UnityEngine;

/// <summary>
/// One hotkey: a key, optionally held together with a function key (Ctrl, Alt, Command or Shift).
/// The recommended binding is the default that Reset restores; a basic command can be rebound in
/// the settings screen, the others are fixed.
/// </summary>
public class HotKeyCommand
{
	public readonly int Id;

	public readonly ushort DescLanguageId;

	public readonly KeyCode RecommendedInput;

	public readonly KeyCode RequiredInput;

	public readonly bool CanSet;

	public KeyCode Key { get; private set; }

	public KeyCode FunctionKey { get; private set; }

	public bool IsCustom => Key != RecommendedInput || FunctionKey != RequiredInput;

	public HotKeyCommand(int commandId, ushort commandDescLanguageId, KeyCode recommendedInput, KeyCode requiredInput, bool basic)
	{
		Id = commandId;
		DescLanguageId = commandDescLanguageId;
		RecommendedInput = recommendedInput;
		RequiredInput = requiredInput;
		CanSet = basic;
		Reset();
	}

	public void Reset()
	{
		Key = RecommendedInput;
		FunctionKey = RequiredInput;
	}

	public void SetCustomKey(KeyCode key, KeyCode fnKey)
	{
		Key = key;
		FunctionKey = key == KeyCode.None ? KeyCode.None : fnKey;
	}

	/// <summary>
	/// One entry for a bare key, or the function key then the key.
	/// </summary>
	public KeyCode[] GetKeyCode()
	{
		return FunctionKey == KeyCode.None ? new KeyCode[] { Key } : new KeyCode[] { FunctionKey, Key };
	}

	public string GetKeyCodeString(KeyCode keyCode)
	{
		switch (keyCode)
		{
			case KeyCode.LeftControl:
			case KeyCode.RightControl:
				return "Ctrl";
			case KeyCode.LeftAlt:
			case KeyCode.RightAlt:
				return "Alt";
			case KeyCode.LeftShift:
			case KeyCode.RightShift:
				return "Shift";
			case KeyCode.LeftCommand:
			case KeyCode.RightCommand:
				return "Cmd";
			case KeyCode.Escape:
				return "Esc";
			case KeyCode.Return:
				return "Enter";
			case KeyCode.BackQuote:
				return "`";
			case KeyCode.Comma:
				return ",";
			case KeyCode.Period:
				return ".";
			case KeyCode.Quote:
				return "'";
			case KeyCode.Semicolon:
				return ";";
			case KeyCode.Slash:
				return "/";
			case KeyCode.Minus:
				return "-";
			case KeyCode.Equals:
				return "=";
			case KeyCode.LeftBracket:
				return "[";
			case KeyCode.RightBracket:
				return "]";
			case KeyCode.LeftArrow:
				return "←";
			case KeyCode.RightArrow:
				return "→";
			case KeyCode.UpArrow:
				return "↑";
			case KeyCode.DownArrow:
				return "↓";
		}
		if (keyCode >= KeyCode.Alpha0 && keyCode <= KeyCode.Alpha9)
			return ((int)(keyCode - KeyCode.Alpha0)).ToString();
		if (keyCode >= KeyCode.Mouse0 && keyCode <= KeyCode.Mouse6)
			return "Mouse" + (int)(keyCode - KeyCode.Mouse0);
		return keyCode.ToString();
	}

	/// <summary>
	/// True when the command's key is pressed this frame (or held, with hold) while the element is
	/// the focused one, hotkeys are not blocked and commands are not disabled. Without
	/// ignoreFunctionKey the function key must be held as bound, and a bare key does not count
	/// while any function key is held.
	/// </summary>
	public bool Check(UIElement element, bool hold = false, bool ignoreFunctionKey = false, bool ignoreFocus = false)
	{
		if (Key == KeyCode.None || CommandKitBase.GetDisable())
			return false;
		UIManager uiManager = UIManager.Instance;
		if (uiManager != null)
		{
			if (uiManager.BlockHotKey)
				return false;
			if (!ignoreFocus && element != null && !uiManager.IsFocusElement(element))
				return false;
		}
		if (!ignoreFunctionKey && !FunctionKeyMatches())
			return false;
		if (!(hold ? GetKey(Key) : GetKeyDown(Key)))
			return false;
		return hold || CommandKitBase.TryUse(this, FunctionKey, Key);
	}

	private bool FunctionKeyMatches()
	{
		bool ctrl = Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl);
		bool alt = Input.GetKey(KeyCode.LeftAlt) || Input.GetKey(KeyCode.RightAlt);
		bool cmd = Input.GetKey(KeyCode.LeftCommand) || Input.GetKey(KeyCode.RightCommand);
		bool shift = Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift);
		switch (FunctionKey)
		{
			case KeyCode.None:
				return !ctrl && !alt && !cmd && !shift;
			case KeyCode.LeftControl:
			case KeyCode.RightControl:
				return ctrl;
			case KeyCode.LeftAlt:
			case KeyCode.RightAlt:
				return alt;
			case KeyCode.LeftCommand:
			case KeyCode.RightCommand:
				return cmd;
			case KeyCode.LeftShift:
			case KeyCode.RightShift:
				return shift;
			default:
				return Input.GetKey(FunctionKey);
		}
	}

	private static bool GetKey(KeyCode key)
	{
		if (key >= KeyCode.Mouse0 && key <= KeyCode.Mouse6)
			return Input.GetMouseButton(key - KeyCode.Mouse0);
		return Input.GetKey(key);
	}

	private static bool GetKeyDown(KeyCode key)
	{
		if (key >= KeyCode.Mouse0 && key <= KeyCode.Mouse6)
			return Input.GetMouseButtonDown(key - KeyCode.Mouse0);
		return Input.GetKeyDown(key);
	}
}
