/*
 * Wraps a list of special effect ids and hands all sizing, writing and reading to
 * SerializationHelper, so the byte layout is whatever that helper defines for a List<short>.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Combat;

[Serializable]
public class ShowSpecialEffectCollection : ISerializableGameData
{
	public List<short> SpecialEffectIds;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		return SerializationHelper.GetSerializedSize(SpecialEffectIds);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		pCur += SerializationHelper.Serialize(pCur, SpecialEffectIds);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		// The list is passed by ref so the helper can assign the field itself.
		pCur += SerializationHelper.Deserialize(pCur, ref SpecialEffectIds);
		return (int)(pCur - pData);
	}
}
