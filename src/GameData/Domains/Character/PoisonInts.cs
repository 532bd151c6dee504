/*
 * Holds six int poison values as a fixed 24-byte record, four bytes each in index order.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct PoisonInts : ISerializableGameData
{
	public unsafe fixed int Items[6];

	public unsafe bool IsNonZero()
	{
		// Returns true at the first non-zero value of the six; if all six are zero it returns
		// false.
		for (int i = 0; i < 6; i++)
		{
			if (Items[i] != 0)
				return true;
		}
		return false;
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 24;
	}

	public unsafe int Serialize(byte* pData)
	{
		for (int i = 0; i < 6; i++)
		{
			((int*)pData)[i] = Items[i];
		}
		return 24;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 6; i++)
		{
			Items[i] = ((int*)pData)[i];
		}
		return 24;
	}
}
