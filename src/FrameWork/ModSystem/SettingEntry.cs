/*
 * Abstract base for one mod setting that holds the key, display name, description and group name.
 * Subclasses supply the value and four conversions: saving to and restoring from
 * SerializableModData, and saving to and loading from a LuaTable.
 */
using GameData.Domains.Mod;
using UnityEngine;
using XLua;

namespace FrameWork.ModSystem
{
    /// <summary>
    /// ModSettings的配置项
    /// </summary>
    public abstract class SettingEntry
    {
        public string Key;
        public string DisplayName;
        public string Description;
        /// <summary>
        /// Not set by the constructor, so it stays null until assigned after construction.
        /// </summary>
        public string GroupName;
        
        public SettingEntry(string key, string displayName, string description)
        {
            Key = key;
            DisplayName = displayName;
            Description = description;
        }

        /// <summary>
        /// 保存SettingEntry数据到ModSettings中
        /// </summary>
        public abstract void SaveToSerializableModData(SerializableModData settings);
        /// <summary>
        /// 从ModSettings中恢复SettingEntry的数据
        /// </summary>
        public abstract void RestoreFromSerializableModData(SerializableModData settings);
        /// <summary>
        /// 保存SettingEntry数据到LuaTable中
        /// </summary>
        public abstract void SaveToLuaTable(LuaTable luaTable);
        /// <summary>
        /// 从LuaTable中恢复SettingEntry的数据
        /// </summary>
        public abstract void LoadFromLuaTable(LuaTable luaTable);
    }
}
