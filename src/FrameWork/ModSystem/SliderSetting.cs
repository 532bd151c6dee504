/*
 * Holds a whole-number setting kept within a range and copies it to and from SerializableModData's
 * int table and a Lua table under its Key; an absent key keeps the current value.
 */
using GameData.Domains.Mod;
using UnityEngine;
using XLua;

namespace FrameWork.ModSystem
{
	/// <summary>
	/// A whole-number mod setting between MinValue and MaxValue.
	/// </summary>
	public class SliderSetting : SettingEntry, ISettingValueWrapper<int>
	{
		public int MinValue;

		public int MaxValue;

		private int _value;

		/// <summary>
		/// Kept between MinValue and MaxValue.
		/// </summary>
		public int Value
		{
			get => _value;
			// Clamped only when set, so later changes to MinValue or MaxValue leave the stored
			// value as it is.
			set => _value = Mathf.Clamp(value, MinValue, MaxValue);
		}

		public SliderSetting(string key, string displayName, string description, int defaultValue, int minValue, int maxValue) : base(key, displayName, description)
		{
			// The bounds are set before Value so the default is clamped to them: min 0, max 100
			// and default 150 store 100.
			MinValue = minValue;
			MaxValue = maxValue;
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
