/*
 * Five refining material template ids for an item, stored as five shorts in ten fixed bytes and
 * copied one by one between the fixed buffer and the byte buffer.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Item;

[Serializable]
public struct RefiningEffects : ISerializableGameData
{
	public unsafe fixed short MaterialTemplateIds[5];

	public unsafe short GetMaterialTemplateIdAt(int index)
	{
		return MaterialTemplateIds[index];
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 10;
	}

	public unsafe int Serialize(byte* pData)
	{
		for (int i = 0; i < 5; i++)
		{
			((short*)pData)[i] = MaterialTemplateIds[i];
		}
		return 10;
	}

	public unsafe int Deserialize(byte* pData)
	{
		for (int i = 0; i < 5; i++)
		{
			MaterialTemplateIds[i] = ((short*)pData)[i];
		}
		return 10;
	}
}
