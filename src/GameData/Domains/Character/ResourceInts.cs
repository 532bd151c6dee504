/*
 * Stores eight int amounts, indexed by the ResourceType constants, as a fixed 32-byte record in
 * index order.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

/// <summary>
/// One amount per resource type.
/// </summary>
[Serializable]
public struct ResourceInts : ISerializableGameData
{
	public unsafe fixed int Items[8];

	/// <summary>
	/// resourceType must be 0 to 7; for example, ResourceType.Money (6) reads Items[6].
	/// </summary>
	public unsafe int Get(int resourceType) => Items[resourceType];

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 32;
	}

	public unsafe int Serialize(byte* pData)
	{
		for (int i = 0; i < 8; i++)
		{
			((int*)pData)[i] = Items[i];
		}
		return 32;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 8; i++)
		{
			Items[i] = ((int*)pData)[i];
		}
		return 32;
	}
}
