/*
 * Holds nine signed bytes in a fixed buffer and copies them by index to and from a 9-byte record,
 * with Serialize and Deserialize each reporting 9.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character.Ai.PrioritizedAction;

[Serializable]
public struct PrioritizedActionCooldownSbytes : ISerializableGameData
{
	public unsafe fixed sbyte Items[9];

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 9;
	}

	public unsafe int Serialize(byte* pData)
	{
		for (int i = 0; i < 9; i++)
		{
			((sbyte*)pData)[i] = Items[i];
		}
		return 9;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 9; i++)
		{
			Items[i] = ((sbyte*)pData)[i];
		}
		return 9;
	}
}
