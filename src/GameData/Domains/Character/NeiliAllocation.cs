/*
 * Holds four short values and copies them in index order to and from a fixed 8-byte block, two
 * bytes each, with no padding.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

/// <summary>
/// One value per NeiliAllocationType.
/// </summary>
[Serializable]
public struct NeiliAllocation : ISerializableGameData
{
	public unsafe fixed short Items[4];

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
		for (int i = 0; i < 4; i++)
		{
			((short*)pData)[i] = Items[i];
		}
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 4; i++)
		{
			Items[i] = ((short*)pData)[i];
		}
		return 8;
	}
}
