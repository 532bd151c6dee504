/*
 * Holds an on/off setting and copies it to and from SerializableModData's bool table and a Lua
 * table under its Key.
 */
using GameData.Domains.Mod;
using XLua;

namespace FrameWork.ModSystem
{
	/// <summary>
	/// An on/off mod setting.
	/// </summary>
	public class ToggleSetting : SettingEntry, ISettingValueWrapper<bool>
	{
		public bool Value { get; set; }

		public ToggleSetting(string key, string displayName, string description, bool defaultValue) : base(key, displayName, description)
		{
			Value = defaultValue;
		}

		public override void SaveToSerializableModData(SerializableModData settings) => settings.BoolValues[Key] = Value;

		public override void RestoreFromSerializableModData(SerializableModData settings)
		{
			if (settings.BoolValues.TryGetValue(Key, out bool value))
				Value = value;
		}

		public override void SaveToLuaTable(LuaTable luaTable) => luaTable.Set(Key, Value);

		public override void LoadFromLuaTable(LuaTable luaTable)
		{
			// The ContainsKey check keeps the current value when a saved Lua table has no entry
			// for this key; the SerializableModData path does the same through TryGetValue.
			if (luaTable.ContainsKey(Key))
				Value = luaTable.Get<bool>(Key);
		}
	}
}
