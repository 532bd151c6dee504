using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// A group of hotkey commands shown together in the settings screen. Every kit is made once, in
/// CommandKitArray, ordered by Id; custom bindings are read from HotKeySetting.txt beside the
/// system settings and written back by SaveHotKeyConfig.
/// </summary>
public abstract class CommandKitBase
{
	private const string SaveFileName = "HotKeySetting.txt";

	public int Id;

	public ushort GroupDescLanguageId;

	public HotKeyCommand[] GroupCommand;

	public virtual bool ShowInSettings => true;

	public static readonly CombatCommandKit CombatCommandKit = new CombatCommandKit();

	public static readonly CommandKitBase[] CommandKitArray = new CommandKitBase[]
	{
		new CommonCommandKit(), new EventEditorCommandKit(), CombatCommandKit, new AdventureEditorCommandKit(), new MapCommandKit(), new EventWindowCommandKit()
	};

	private static bool _disable;

	// The command that a key combination ran this frame; another command on the same combination
	// is refused until the next frame, so one key press runs one command.
	private static readonly Dictionary<(KeyCode, KeyCode), HotKeyCommand> _usedThisFrame = new Dictionary<(KeyCode, KeyCode), HotKeyCommand>();

	static CommandKitBase()
	{
		LoadHotKeyConfig();
	}

	public static void SetDisable(bool disable)
	{
		_disable = disable;
	}

	public static bool GetDisable()
	{
		return _disable;
	}

	/// <summary>
	/// Called by Game once a frame, before the screens' Update, to start a new frame of key checks.
	/// </summary>
	public static void Update()
	{
		_usedThisFrame.Clear();
	}

	internal static bool TryUse(HotKeyCommand command, KeyCode fnKey, KeyCode key)
	{
		if (_usedThisFrame.TryGetValue((fnKey, key), out HotKeyCommand used))
			return used == command;
		_usedThisFrame[(fnKey, key)] = command;
		return true;
	}

	public static CommandKitBase GetKit(int id)
	{
		return Array.Find(CommandKitArray, kit => kit.Id == id);
	}

	/// <summary>
	/// A binding clashes with another command of the same kit, or with one of the common kit, which
	/// works on every screen. Commands of two other kits never run on the same screen.
	/// </summary>
	public static (bool, bool, ushort, HotKeyCommand) CheckConflict(byte typeId, int commandId, KeyCode key, KeyCode fnKey)
	{
		if (key == KeyCode.None)
			return (false, false, 0, null);
		CommandKitBase ownKit = GetKit(typeId);
		foreach (CommandKitBase kit in CommandKitArray)
		{
			bool sameGroup = kit == ownKit;
			if (!sameGroup && !(kit is CommonCommandKit) && !(ownKit is CommonCommandKit))
				continue;
			foreach (HotKeyCommand command in kit.GroupCommand)
			{
				if (sameGroup && command.Id == commandId)
					continue;
				if (command.Key == key && command.FunctionKey == fnKey)
					return (true, sameGroup, kit.GroupDescLanguageId, command);
			}
		}
		return (false, false, 0, null);
	}

	public static void Reset()
	{
		foreach (CommandKitBase kit in CommandKitArray)
			foreach (HotKeyCommand command in kit.GroupCommand)
				command.Reset();
	}

	private static string SaveFilePath => Path.Combine(Game.GetArchiveDirPath(false), SaveFileName);

	/// <summary>
	/// One line per changed command: kit id, command id, function key and key.
	/// </summary>
	public static void SaveHotKeyConfig()
	{
		List<string> lines = new List<string>();
		foreach (CommandKitBase kit in CommandKitArray)
		{
			foreach (HotKeyCommand command in kit.GroupCommand)
			{
				if (command.IsCustom)
					lines.Add($"{kit.Id},{command.Id},{command.FunctionKey},{command.Key}");
			}
		}
		string dir = Path.GetDirectoryName(SaveFilePath);
		if (!Directory.Exists(dir))
			Directory.CreateDirectory(dir);
		File.WriteAllLines(SaveFilePath, lines);
	}

	private static void LoadHotKeyConfig()
	{
		string path;
		try
		{
			path = SaveFilePath;
		}
		catch (Exception)
		{
			return;
		}
		if (!File.Exists(path))
			return;
		foreach (string line in File.ReadAllLines(path))
		{
			string[] parts = line.Split(',');
			if (parts.Length != 4 || !int.TryParse(parts[0], out int kitId) || !int.TryParse(parts[1], out int commandId))
				continue;
			if (!Enum.TryParse(parts[2], out KeyCode fnKey) || !Enum.TryParse(parts[3], out KeyCode key))
				continue;
			CommandKitBase kit = GetKit(kitId);
			HotKeyCommand command = kit == null ? null : Array.Find(kit.GroupCommand, c => c.Id == commandId);
			command?.SetCustomKey(key, fnKey);
		}
	}
}
