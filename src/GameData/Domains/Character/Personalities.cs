/*
 * Holds seven signed personality values, serialized as seven bytes plus one zero padding byte so
 * the record is a fixed 8 bytes.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

[Serializable]
public struct Personalities : ISerializableGameData
{
	public unsafe fixed sbyte Items[7];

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
		for (int i = 0; i < 7; i++)
		{
			((sbyte*)pData)[i] = Items[i];
		}
		pData[7] = 0;
		return 8;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 7; i++)
		{
			Items[i] = ((sbyte*)pData)[i];
		}
		return 8;
	}
}
