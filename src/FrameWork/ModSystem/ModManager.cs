using System;
using System.Collections.Generic;
using System.IO;
using GameData.Domains.Mod;
using UnityEngine;
using XLua;

namespace FrameWork.ModSystem
{
	/// <summary>
	/// Mods are the folders under &lt;persistent data&gt;/Mod that hold a Config.lua (Title, Author, Description,
	/// Cover, FileId, Version "a.b.c.d", DefaultSettings: a list of { SettingType = "Toggle" | "Slider" |
	/// "Dropdown" | "InputField", Key, DisplayName, Description, DefaultValue, MinValue, MaxValue, Options }).
	/// Which mods are enabled and their setting values are kept in ModSettings.lua beside the system settings;
	/// changes stay in memory until SaveModSettings, and RestoreModConfig drops them.
	/// </summary>
	public static class ModManager
	{
		private const string ModConfigFileName = "Config.lua";

		private const string SettingsFileName = "ModSettings.lua";

		private static readonly Dictionary<ModId, (ModInfo Info, string Dir)> Mods = new Dictionary<ModId, (ModInfo, string)>();

		private static readonly List<ModId> EnabledModList = new List<ModId>();

		private static readonly List<ModId> ExternalModList = new List<ModId>();

		private static bool _scanned;

		public static List<ModId> EnabledMods
		{
			get
			{
				EnsureScanned();
				return EnabledModList;
			}
		}

		/// <summary>
		/// Mods from the local mod folder.
		/// </summary>
		public static List<ModId> ExternalMods
		{
			get
			{
				EnsureScanned();
				return ExternalModList;
			}
		}

		/// <summary>
		/// Mods subscribed through the platform client; this build runs without one, so none.
		/// </summary>
		public static List<ModId> PlatformMods { get; } = new List<ModId>();

		private static string ModDirPath => Path.Combine(Application.persistentDataPath, "Mod");

		private static string SettingsFilePath => Path.Combine(Game.GetArchiveDirPath(false), SettingsFileName);

		public static ModInfo GetModInfo(ModId modId)
		{
			EnsureScanned();
			return Mods.TryGetValue(modId, out (ModInfo Info, string Dir) mod) ? mod.Info : null;
		}

		public static bool IsModEnabled(ModId modId) => EnabledMods.Contains(modId);

		public static void SetModEnabled(ModId modId, bool isEnabled)
		{
			if (!isEnabled)
				EnabledMods.Remove(modId);
			else if (!EnabledMods.Contains(modId) && Mods.ContainsKey(modId))
				EnabledMods.Add(modId);
		}

		public static bool IsModDownloaded(ModId modId) => Mods.TryGetValue(modId, out (ModInfo Info, string Dir) mod) && Directory.Exists(mod.Dir);

		/// <summary>
		/// A local mod has no newer version to fetch, so a downloaded one is up to date.
		/// </summary>
		public static bool IsModUpToDate(ModId modId) => IsModDownloaded(modId);

		public static Texture2D GetModCoverTexture(ModId modId)
		{
			if (!Mods.TryGetValue(modId, out (ModInfo Info, string Dir) mod) || string.IsNullOrEmpty(mod.Info.Cover))
				return null;
			string path = Path.Combine(mod.Dir, mod.Info.Cover);
			return File.Exists(path) ? new Texture2D(1, 1) { name = path } : null;
		}

		/// <summary>
		/// Reads the mod folder and the saved choices again, then loads the enabled mods.
		/// </summary>
		public static void LoadAllEnabledMods()
		{
			Scan();
			foreach (ModId modId in EnabledModList)
				Debug.Log($"ModManager: loaded mod {Mods[modId].Info.Title} ({modId})");
		}

		/// <summary>
		/// Drops the changes made since the last save: enabled mods and setting values.
		/// </summary>
		public static void RestoreModConfig()
		{
			Scan();
		}

		/// <summary>
		/// Keeps a running game's mod settings: they are written with the others at once.
		/// </summary>
		public static void UpdateModSettingsInGame(ModId modId)
		{
			if (Mods.ContainsKey(modId))
				SaveModSettings();
		}

		public static void SaveModSettings()
		{
			EnsureScanned();
			LuaTable root = LuaGame.Instance.GetMainEnv().NewTable();
			LuaTable enabled = LuaGame.Instance.GetMainEnv().NewTable();
			LuaTable settings = LuaGame.Instance.GetMainEnv().NewTable();
			for (int i = 0; i < EnabledModList.Count; i++)
				enabled.Set(i + 1, EnabledModList[i].FileId.ToString());
			foreach ((ModInfo info, string _) in Mods.Values)
			{
				LuaTable values = LuaGame.Instance.GetMainEnv().NewTable();
				foreach (SettingEntry entry in info.ModSettingEntries)
					entry.SaveToLuaTable(values);
				settings.Set(info.ModId.FileId.ToString(), values);
			}
			root.Set("EnabledMods", enabled);
			root.Set("Settings", settings);
			Directory.CreateDirectory(Path.GetDirectoryName(SettingsFilePath));
			File.WriteAllText(SettingsFilePath, (string)LuaGame.TableToFileString.Call(root, true)[0]);
		}

		private static void EnsureScanned()
		{
			if (!_scanned)
				Scan();
		}

		private static void Scan()
		{
			_scanned = true;
			Mods.Clear();
			ExternalModList.Clear();
			EnabledModList.Clear();
			if (Directory.Exists(ModDirPath))
			{
				string[] dirs = Directory.GetDirectories(ModDirPath);
				Array.Sort(dirs, StringComparer.Ordinal);
				foreach (string dir in dirs)
				{
					ModInfo info = ReadModConfig(dir);
					if (info == null || Mods.ContainsKey(info.ModId))
						continue;
					Mods.Add(info.ModId, (info, dir));
					ExternalModList.Add(info.ModId);
				}
			}
			LuaTable saved = ReadLuaFile(SettingsFilePath);
			if (saved == null)
				return;
			LuaTable enabled = saved.Get<LuaTable>("EnabledMods");
			for (int i = 1; enabled != null && i <= enabled.Length; i++)
			{
				ModId modId = ExternalModList.Find(id => id.FileId.ToString() == enabled.Get<int, string>(i));
				if (modId.Source != ModSource.Local && !EnabledModList.Contains(modId))
					EnabledModList.Add(modId);
			}
			LuaTable settings = saved.Get<LuaTable>("Settings");
			foreach ((ModInfo info, string _) in Mods.Values)
			{
				LuaTable values = settings?.Get<LuaTable>(info.ModId.FileId.ToString());
				if (values != null)
					foreach (SettingEntry entry in info.ModSettingEntries)
						entry.LoadFromLuaTable(values);
			}
		}

		private static ModInfo ReadModConfig(string dir)
		{
			LuaTable config = ReadLuaFile(Path.Combine(dir, ModConfigFileName));
			if (config == null)
				return null;
			string folder = Path.GetFileName(dir);
			ModInfo info = new ModInfo
			{
				ModId = new ModId
				{
					FileId = config.ContainsKey("FileId") ? config.Get<ulong>("FileId") : FolderFileId(folder),
					Version = ParseVersion(config.Get<string>("Version")),
					Source = ModSource.External
				},
				Title = config.Get<string>("Title") ?? folder,
				Author = config.Get<string>("Author") ?? string.Empty,
				Description = config.Get<string>("Description") ?? string.Empty,
				Cover = config.Get<string>("Cover")
			};
			LuaTable entries = config.Get<LuaTable>("DefaultSettings");
			for (int i = 1; entries != null && i <= entries.Length; i++)
			{
				SettingEntry entry = ReadSettingEntry(entries.Get<int, LuaTable>(i));
				if (entry != null)
					info.ModSettingEntries.Add(entry);
			}
			return info;
		}

		private static SettingEntry ReadSettingEntry(LuaTable t)
		{
			string key = t?.Get<string>("Key");
			if (string.IsNullOrEmpty(key))
				return null;
			string name = t.Get<string>("DisplayName") ?? key;
			string desc = t.Get<string>("Description") ?? string.Empty;
			SettingEntry entry;
			switch (t.Get<string>("SettingType"))
			{
				case "Toggle":
					entry = new ToggleSetting(key, name, desc, t.Get<bool>("DefaultValue"));
					break;
				case "Slider":
					entry = new SliderSetting(key, name, desc, t.Get<int>("DefaultValue"), t.Get<int>("MinValue"), t.ContainsKey("MaxValue") ? t.Get<int>("MaxValue") : 100);
					break;
				case "Dropdown":
					List<string> options = new List<string>();
					LuaTable list = t.Get<LuaTable>("Options");
					for (int i = 1; list != null && i <= list.Length; i++)
						options.Add(list.Get<int, string>(i));
					entry = new DropdownSetting(key, name, desc, t.Get<int>("DefaultValue"), options);
					break;
				case "InputField":
					entry = new InputFieldSetting(key, name, desc, t.Get<string>("DefaultValue"));
					break;
				default:
					Debug.LogWarning($"ModManager: setting {key} has an unknown SettingType");
					return null;
			}
			entry.GroupName = t.Get<string>("GroupName");
			return entry;
		}

		private static LuaTable ReadLuaFile(string path)
		{
			if (!File.Exists(path))
				return null;
			try
			{
				object[] results = LuaGame.Instance.DoString(File.ReadAllText(path), path);
				return results.Length > 0 ? results[0] as LuaTable : null;
			}
			catch (Exception e)
			{
				Debug.LogError($"ModManager: cannot read {path}: {e.Message}");
				return null;
			}
		}

		/// <summary>
		/// "1.2.3.4" -> four 16-bit parts, highest first (see ModInfo.GetVersionString).
		/// </summary>
		private static ulong ParseVersion(string text)
		{
			ulong version = 0;
			string[] parts = (text ?? string.Empty).Split('.');
			for (int i = 0; i < 4; i++)
				version = (version << 16) | (i < parts.Length && ushort.TryParse(parts[i], out ushort part) ? part : 0u);
			return version;
		}

		/// <summary>
		/// A mod without a FileId gets a stable one from its folder name (FNV-1a).
		/// </summary>
		private static ulong FolderFileId(string folder)
		{
			ulong hash = 14695981039346656037UL;
			foreach (char c in folder)
				hash = (hash ^ c) * 1099511628211UL;
			return hash;
		}
	}
}
