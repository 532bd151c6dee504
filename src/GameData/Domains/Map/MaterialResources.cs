/*
 * Packs the six resource amounts into 12 bytes, one short each, in index order.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Map;

/// <summary>
/// Amounts of the six material resources, indexed like ResourceType.
/// </summary>
[Serializable]
public struct MaterialResources : ISerializableGameData
{
	public unsafe fixed short Items[6];

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 12;
	}

	public unsafe int Serialize(byte* pData)
	{
		// Writes element i to byte offset 2 * i, so amount 5 ends up at bytes 10 and 11.
		for (int i = 0; i < 6; i++)
		{
			((short*)pData)[i] = Items[i];
		}
		return 12;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 6; i++)
		{
			Items[i] = ((short*)pData)[i];
		}
		return 12;
	}
}
