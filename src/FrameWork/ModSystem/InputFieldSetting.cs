using GameData.Domains.Mod;
using XLua;

namespace FrameWork.ModSystem
{
	/// <summary>
	/// A text mod setting.
	/// </summary>
	public class InputFieldSetting : SettingEntry, ISettingValueWrapper<string>
	{
		public string Value { get; set; }

		public InputFieldSetting(string key, string displayName, string description, string defaultValue) : base(key, displayName, description)
		{
			// A null default becomes empty text.
			Value = defaultValue ?? string.Empty;
		}

		public override void SaveToSerializableModData(SerializableModData settings) => settings.StringValues[Key] = Value;

		/// <summary>
		/// Only a key present in the saved data replaces the value; otherwise the default or last
		/// value stays.
		/// </summary>
		public override void RestoreFromSerializableModData(SerializableModData settings)
		{
			if (settings.StringValues.TryGetValue(Key, out string value))
				Value = value;
		}

		public override void SaveToLuaTable(LuaTable luaTable) => luaTable.Set(Key, Value);

		public override void LoadFromLuaTable(LuaTable luaTable)
		{
			if (luaTable.ContainsKey(Key))
				Value = luaTable.Get<string>(Key);
		}
	}
}
