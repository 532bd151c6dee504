using System;
using System.Collections.Generic;
using System.IO;
using GameData.Domains.Character.AvatarSystem;
using UnityEngine;
using XLua;

/// <summary>
/// Keeps the new-game screen's last choices in a Lua table file: "Info" holds the choices by name (all
/// strings), "Avatar" the avatar in its serialized form (base64).
/// </summary>
public static class AvatarDataSaveLoadHelper
{
	/// <summary>
	/// Fills infoMap with the saved choices and returns the saved avatar (null when the file holds none
	/// or can't be read).
	/// </summary>
	public static unsafe AvatarData Load(string filePath, ref Dictionary<string, string> infoMap)
	{
		LuaTable table;
		try
		{
			table = LuaGame.Instance.DoString(File.ReadAllText(filePath))[0] as LuaTable;
		}
		catch (Exception e)
		{
			Debug.LogWarning($"AvatarDataSaveLoadHelper: can't read {filePath}: {e.Message}");
			return null;
		}
		if (table == null)
			return null;
		Dictionary<string, string> map = infoMap ??= new Dictionary<string, string>();
		table.Get<LuaTable>("Info")?.ForEach<string, object>((key, value) => map[key] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
		string avatarString = table.Get<string>("Avatar");
		if (string.IsNullOrEmpty(avatarString))
			return null;
		AvatarData avatar = new AvatarData();
		byte[] bytes;
		try
		{
			bytes = Convert.FromBase64String(avatarString);
		}
		catch (FormatException)
		{
			return null;
		}
		if (bytes.Length < avatar.GetSerializedSize())
			return null;
		fixed (byte* pData = bytes)
			avatar.Deserialize(pData);
		return avatar;
	}

	public static unsafe void Save(AvatarData avatar, string filePath, Dictionary<string, string> infoMap)
	{
		LuaEnv env = LuaGame.Instance.GetMainEnv();
		LuaTable table = env.NewTable();
		LuaTable info = env.NewTable();
		foreach (KeyValuePair<string, string> pair in infoMap)
			info.Set(pair.Key, pair.Value);
		table.Set("Info", info);
		if (avatar != null)
		{
			byte[] bytes = new byte[avatar.GetSerializedSize()];
			fixed (byte* pData = bytes)
				avatar.Serialize(pData);
			table.Set("Avatar", Convert.ToBase64String(bytes));
		}
		File.WriteAllText(filePath, (string)LuaGame.TableToFileString.Call(table, true)[0]);
	}
}
