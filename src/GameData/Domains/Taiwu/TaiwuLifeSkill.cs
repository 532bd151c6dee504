/*
 * Stores reading progress for the five pages of a life skill book, one signed byte per page, as a
 * fixed 5-byte record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Taiwu;

[Serializable]
public class TaiwuLifeSkill : ISerializableGameData
{
	private readonly sbyte[] _bookPageReadingProgress = new sbyte[5];

	public sbyte GetBookPageReadingProgress(byte pageIndex)
	{
		// pageIndex must be 0 to 4; a larger value throws IndexOutOfRangeException.
		return _bookPageReadingProgress[pageIndex];
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 5;
	}

	public unsafe int Serialize(byte* pData)
	{
		for (int i = 0; i < 5; i++)
		{
			((sbyte*)pData)[i] = _bookPageReadingProgress[i];
		}
		return 5;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 5; i++)
		{
			_bookPageReadingProgress[i] = ((sbyte*)pData)[i];
		}
		return 5;
	}
}
