/*
 * Identifies a mod by file id, version and source, stored as a fixed 20-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Mod;

[Serializable]
public struct ModId : ISerializableGameData
{
	public ulong FileId;

	public ulong Version;

	public ModSource Source;

	public override string ToString()
	{
		// Only FileId is printed, so ids that differ only in Version or Source print alike.
		return FileId.ToString();
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 20;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(ulong*)pData = FileId;
		*(ulong*)(pData + 8) = Version;
		*(sbyte*)(pData + 16) = (sbyte)Source;
		// Bytes 17 to 19 are zero padding that fills the record to 20 bytes; Deserialize skips
		// them.
		pData[17] = 0;
		pData[18] = 0;
		pData[19] = 0;
		return 20;
	}

	public unsafe int Deserialize(byte* pData)
	{
		FileId = *(ulong*)pData;
		Version = *(ulong*)(pData + 8);
		Source = (ModSource)(*(sbyte*)(pData + 16));
		return 20;
	}
}
