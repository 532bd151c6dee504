using System.Collections.Generic;
using GameData.Domains.Mod;
using XLua;

namespace FrameWork.ModSystem
{
	/// <summary>
	/// A mod setting that picks one of Options; Value is the option's index.
	/// </summary>
	public class DropdownSetting : SettingEntry, ISettingValueWrapper<int>
	{
		public readonly List<string> Options;

		private int _value;

		/// <summary>
		/// An index outside Options falls back to the first option.
		/// </summary>
		public int Value
		{
			get => _value;
			set => _value = value >= 0 && value < Options.Count ? value : 0;
		}

		public DropdownSetting(string key, string displayName, string description, int defaultValue, List<string> options) : base(key, displayName, description)
		{
			Options = options ?? new List<string>();
			Value = defaultValue;
		}

		public override void SaveToSerializableModData(SerializableModData settings) => settings.IntValues[Key] = Value;

		public override void RestoreFromSerializableModData(SerializableModData settings)
		{
			if (settings.IntValues.TryGetValue(Key, out int value))
				Value = value;
		}

		public override void SaveToLuaTable(LuaTable luaTable) => luaTable.Set(Key, Value);

		public override void LoadFromLuaTable(LuaTable luaTable)
		{
			if (luaTable.ContainsKey(Key))
				Value = luaTable.Get<int>(Key);
		}
	}
}
