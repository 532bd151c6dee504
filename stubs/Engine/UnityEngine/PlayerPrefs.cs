// Stand-in for the Unity engine: PlayerPrefs (kept between runs in PlayerPrefs.json under the persistent data path).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		/// <summary>The file's content: each value under its key, by kind.</summary>
		public class Values
		{
			public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
		}

		static string loadedPath;
		static Values values;

		static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

		/// <summary>The values of the file under the current persistent data path (read when that path changes).</summary>
		static Values Current
		{
			get
			{
				if (loadedPath != FilePath)
				{
					loadedPath = FilePath;
					values = File.Exists(loadedPath) ? JsonSerializer.Deserialize<Values>(File.ReadAllText(loadedPath)) : new Values();
				}
				return values;
			}
		}

		static void Set<T>(Dictionary<string, T> kind, string key, T value)
		{
			Remove(key);
			kind[key] = value;
			// Every Set, DeleteKey and DeleteAll writes the file at once; Unity keeps changes in
			// memory and writes them on Save or when the application quits.
			Save();
		}

		public static void SetInt(string key, int value) => Set(Current.Ints, key, value);
		public static void SetFloat(string key, float value) => Set(Current.Floats, key, value);
		public static void SetString(string key, string value) => Set(Current.Strings, key, value);
		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int defaultValue) => Current.Ints.TryGetValue(key, out int i) ? i : defaultValue;
		public static float GetFloat(string key) => GetFloat(key, 0f);
		public static float GetFloat(string key, float defaultValue) => Current.Floats.TryGetValue(key, out float f) ? f : defaultValue;
		public static string GetString(string key) => GetString(key, "");
		public static string GetString(string key, string defaultValue) => Current.Strings.TryGetValue(key, out string s) ? s : defaultValue;
		public static bool HasKey(string key) => Current.Ints.ContainsKey(key) || Current.Floats.ContainsKey(key) || Current.Strings.ContainsKey(key);

		static void Remove(string key)
		{
			Current.Ints.Remove(key);
			Current.Floats.Remove(key);
			Current.Strings.Remove(key);
		}

		public static void DeleteKey(string key)
		{
			Remove(key);
			Save();
		}

		public static void DeleteAll()
		{
			Current.Ints.Clear();
			Current.Floats.Clear();
			Current.Strings.Clear();
			Save();
		}

		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Current));
		}
	}
}
