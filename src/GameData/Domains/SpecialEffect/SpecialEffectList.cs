/*
 * Wraps a list of SpecialEffectWrapper for transfer, sizing, writing and reading it through
 * SerializationHelper's object-list methods.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.SpecialEffect;

[Serializable]
public class SpecialEffectList : ISerializableGameData
{
	public List<SpecialEffectWrapper> Effects;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetObjectsSize(Effects);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.SerializeObjects(pCur, Effects);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		// By ref so the helper can assign Effects.
		pCur += SerializationHelper.DeserializeObjects(pCur, ref Effects);
		return (int)(pCur - pData);
	}
}
