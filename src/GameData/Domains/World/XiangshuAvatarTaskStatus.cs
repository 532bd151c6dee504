/*
 * Holds four task status values and copies them to and from a fixed 8-byte record, one signed byte
 * each at offsets 0 to 3, with bytes 4 to 7 as padding.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.World;

[Serializable]
public struct XiangshuAvatarTaskStatus : ISerializableGameData
{
	public sbyte SwordTombStatus;

	public sbyte JuniorXiangshuTaskStatus;

	public sbyte StateTaskStatus;

	public sbyte DisplayStatus;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 8;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(sbyte*)pData = SwordTombStatus;
		*(sbyte*)(pData + 1) = JuniorXiangshuTaskStatus;
		*(sbyte*)(pData + 2) = StateTaskStatus;
		*(sbyte*)(pData + 3) = DisplayStatus;
		// The padding is zeroed on write and ignored on read.
		for (int i = 4; i < 8; i++)
		{
			pData[i] = 0;
		}
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		SwordTombStatus = *(sbyte*)pData;
		JuniorXiangshuTaskStatus = *(sbyte*)(pData + 1);
		StateTaskStatus = *(sbyte*)(pData + 2);
		DisplayStatus = *(sbyte*)(pData + 3);
		return 8;
	}
}
