/*
 * Packs a character id, an authority value and a list of skill qualification bonuses into one
 * variable-length byte block, and reads them back in the same order.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;
using GameData.Domains.Character;

namespace GameData.Domains.Character.Display;

[Serializable]
public class TaiwuShrineDisplayData : ISerializableGameData
{
	public int CharacterId;

	public int Authority;

	public List<SkillQualificationBonus> BonusesList;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// The 8 fixed bytes are the two ints; the list's share, including how SerializationHelper
		// marks its count, comes from the helper.
		return 8 + SerializationHelper.GetObjectsSize(BonusesList);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(int*)pCur = CharacterId;
		pCur += 4;
		*(int*)pCur = Authority;
		pCur += 4;
		pCur += SerializationHelper.SerializeObjects(pCur, BonusesList);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		CharacterId = *(int*)pCur;
		pCur += 4;
		Authority = *(int*)pCur;
		pCur += 4;
		pCur += SerializationHelper.DeserializeObjects(pCur, ref BonusesList);
		return (int)(pCur - pData);
	}
}
