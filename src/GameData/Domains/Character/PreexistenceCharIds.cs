/*
 * Holds up to twelve character ids and a count as a fixed 52-byte record: the count int first,
 * then all twelve id slots.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct PreexistenceCharIds : ISerializableGameData
{
	public int Count;

	public unsafe fixed int CharIds[12];

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 52;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = Count;
		// Every slot is written whatever Count says, which keeps the size at 52.
		for (int i = 0; i < 12; i++)
		{
			((int*)(pData + 4))[i] = CharIds[i];
		}
		return 52;
	}

	public unsafe int Deserialize(byte* pData)
	{
		Count = *(int*)pData;
		for (int i = 0; i < 12; i++)
		{
			CharIds[i] = ((int*)(pData + 4))[i];
		}
		return 52;
	}
}
