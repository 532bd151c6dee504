using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace EventEditor
{
	/// <summary>
	/// The event editor's data, read from the save folder that the settings panel keeps in
	/// PlayerPrefs: the mod's author and namespace from ModInfo.json, and one event per .json file
	/// under Events, keyed by its guid.
	/// </summary>
	public class EventEditorModel
	{
		public string ModAuthor = string.Empty;

		public string ModNamespace = string.Empty;

		public readonly SortedDictionary<string, JObject> Events = new SortedDictionary<string, JObject>();

		public string SaveDataPath => PlayerPrefs.GetString("EventEditorSaveDataPath", string.Empty);

		/// <summary>
		/// Writes every event back to its file.
		/// </summary>
		public void Save()
		{
			string root = SaveDataPath;
			if (string.IsNullOrEmpty(root))
				return;
			string eventDir = Path.Combine(root, "Events");
			Directory.CreateDirectory(eventDir);
			foreach (KeyValuePair<string, JObject> pair in Events)
				File.WriteAllText(Path.Combine(eventDir, pair.Key + ".json"), pair.Value.ToString());
		}

		public void Init()
		{
			Events.Clear();
			string root = SaveDataPath;
			if (string.IsNullOrEmpty(root) || !Directory.Exists(root))
				return;
			string modInfoPath = Path.Combine(root, "ModInfo.json");
			if (File.Exists(modInfoPath))
			{
				JObject modInfo = JObject.Parse(File.ReadAllText(modInfoPath));
				ModAuthor = (string)modInfo["Author"] ?? string.Empty;
				ModNamespace = (string)modInfo["Namespace"] ?? string.Empty;
			}
			string eventDir = Path.Combine(root, "Events");
			if (!Directory.Exists(eventDir))
				return;
			foreach (string file in Directory.GetFiles(eventDir, "*.json"))
			{
				JObject data = JObject.Parse(File.ReadAllText(file));
				string guid = (string)data[EventTableKeys.Guid] ?? Path.GetFileNameWithoutExtension(file);
				Events[guid] = data;
			}
		}
	}
}
