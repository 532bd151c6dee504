/*
 * Six poison values, each with a level, stored as six shorts at offset 0 and six sbytes at offset
 * 12, eighteen bytes in all.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Item;

[Serializable]
public struct PoisonsAndLevels : ISerializableGameData
{
	public unsafe fixed short Values[6];

	public unsafe fixed sbyte Levels[6];

	public const sbyte MaxLevel = 3;

	/// <summary>
	/// The array interleaves value and level, so it needs twelve entries: element 2i is value i and
	/// element 2i+1 is its level.
	/// </summary>
	public unsafe PoisonsAndLevels(short[] valuesAndLevels)
	{
		for (int i = 0; i < 6; i++)
		{
			Values[i] = valuesAndLevels[2 * i];
			Levels[i] = (sbyte)valuesAndLevels[2 * i + 1];
		}
	}

	/// <summary>
	/// One level for each whole multiple of the resistance that the poison reaches, up to MaxLevel.
	/// </summary>
	public static sbyte CalcPoisonedLevel(int poison, int resist)
	{
		if (poison <= 0)
			return 0;
		// A resistance below 1 counts as 1; poison 250 against resistance 100 gives level 2, and
		// poison 500 gives 5, capped to 3.
		return (sbyte)Math.Min(MaxLevel, poison / Math.Max(resist, 1));
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 18;
	}

	public unsafe int Serialize(byte* pData)
	{
		for (int i = 0; i < 6; i++)
		{
			((short*)pData)[i] = Values[i];
			pData[12 + i] = (byte)Levels[i];
		}
		return 18;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 6; i++)
		{
			Values[i] = ((short*)pData)[i];
			Levels[i] = (sbyte)pData[12 + i];
		}
		return 18;
	}
}
