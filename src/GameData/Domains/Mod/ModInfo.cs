/*
 * Describes one mod for display: its ModId, then title, author, description and cover strings.
 * Serialize, Deserialize and GetSerializedSize take the fields in that same order. The ModId is a
 * fixed 20-byte head, each string is sized and written by SerializationHelper, and the settings
 * list never enters the buffer.
 */
using System;
using System.Collections.Generic;
using FrameWork.ModSystem;
using GameData.Serializer;

namespace GameData.Domains.Mod;

[Serializable]
public class ModInfo : ISerializableGameData
{
	public ModId ModId;

	public string Title;

	public string Author;

	public string Description;

	public string Cover;

	/// <summary>
	/// Filled on this side from the mod's settings file; not part of the serialized data.
	/// </summary>
	public List<SettingEntry> ModSettingEntries = new List<SettingEntry>();

	/// <summary>
	/// ModId.Version holds four 16-bit parts, highest first.
	/// </summary>
	public string GetVersionString()
	{
		ulong version = ModId.Version;
		return string.Format("{0}.{1}.{2}.{3}", version >> 48, (version >> 32) & 0xFFFF, (version >> 16) & 0xFFFF, version & 0xFFFF);
	}

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 20 is ModId's fixed size.
		return 20 + SerializationHelper.GetSerializedSize(Title) + SerializationHelper.GetSerializedSize(Author) + SerializationHelper.GetSerializedSize(Description) + SerializationHelper.GetSerializedSize(Cover);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += ModId.Serialize(pCur);
		pCur += SerializationHelper.Serialize(pCur, Title);
		pCur += SerializationHelper.Serialize(pCur, Author);
		pCur += SerializationHelper.Serialize(pCur, Description);
		pCur += SerializationHelper.Serialize(pCur, Cover);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += ModId.Deserialize(pCur);
		pCur += SerializationHelper.Deserialize(pCur, out Title);
		pCur += SerializationHelper.Deserialize(pCur, out Author);
		pCur += SerializationHelper.Deserialize(pCur, out Description);
		pCur += SerializationHelper.Deserialize(pCur, out Cover);
		return (int)(pCur - pData);
	}
}
