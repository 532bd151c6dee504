/*
 * Identifies one special effect instance by id, template, owning character and skill template,
 * written as 16 sequential bytes.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.SpecialEffect;

[Serializable]
public class SpecialEffectWrapper : ISerializableGameData
{
	public long Id;

	public short TemplateId;

	public int CharId;

	public short SkillTemplateId;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 8 + 2 + 4 + 2 bytes, matching the cursor steps in Serialize and Deserialize, with no
		// padding.
		return 16;
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(long*)pCur = Id;
		pCur += 8;
		*(short*)pCur = TemplateId;
		pCur += 2;
		*(int*)pCur = CharId;
		pCur += 4;
		*(short*)pCur = SkillTemplateId;
		pCur += 2;
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		Id = *(long*)pCur;
		pCur += 8;
		TemplateId = *(short*)pCur;
		pCur += 2;
		CharId = *(int*)pCur;
		pCur += 4;
		SkillTemplateId = *(short*)pCur;
		pCur += 2;
		return (int)(pCur - pData);
	}
}
