using System;
using GameData.Serializer;

namespace GameData.Domains.Taiwu.ReadingBooks;

/// <summary>
/// Six strategy slots for each of the six pages of a book.
/// </summary>
[Serializable]
public struct ReadingBookStrategies : ISerializableGameData
{
	public unsafe fixed sbyte Items[36];

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 36;
	}

	public unsafe int Serialize(byte* pData)
	{
		for (int i = 0; i < 36; i++)
		{
			((sbyte*)pData)[i] = Items[i];
		}
		return 36;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 36; i++)
		{
			Items[i] = ((sbyte*)pData)[i];
		}
		return 36;
	}
}
