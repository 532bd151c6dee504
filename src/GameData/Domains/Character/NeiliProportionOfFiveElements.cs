/*
 * Holds five signed byte proportions, one per element, serialized as five bytes plus three zero
 * bytes to make a fixed 8-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct NeiliProportionOfFiveElements : ISerializableGameData
{
	public unsafe fixed sbyte Items[5];

	public unsafe NeiliProportionOfFiveElements(sbyte[] items)
	{
		// Copies only the first five entries, so items needs at least five elements or the
		// indexing throws.
		for (int i = 0; i < 5; i++)
		{
			Items[i] = items[i];
		}
	}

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
		for (int i = 0; i < 5; i++)
		{
			pData[i] = (byte)Items[i];
		}
		pData[5] = 0;
		pData[6] = 0;
		pData[7] = 0;
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 5; i++)
		{
			Items[i] = (sbyte)pData[i];
		}
		return 8;
	}
}
