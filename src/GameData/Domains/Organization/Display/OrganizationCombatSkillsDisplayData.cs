/*
 * Sends an organization's template id with its combat skill template ids: one byte, then the list
 * as encoded by SerializationHelper.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Organization.Display;

[Serializable]
public class OrganizationCombatSkillsDisplayData : ISerializableGameData
{
	public sbyte OrgTemplateId;

	public List<short> CombatSkillTemplateIds;

	public bool IsSerializedSizeFixed()
	{
		return false;
	}

	public int GetSerializedSize()
	{
		// 1 byte for OrgTemplateId plus the helper's size for the list, which must match what
		// Serialize writes.
		return 1 + SerializationHelper.GetSerializedSize(CombatSkillTemplateIds);
	}

	public unsafe int Serialize(byte* pData)
	{
		byte* pCur = pData;
		*(sbyte*)pCur = OrgTemplateId;
		pCur += 1;
		pCur += SerializationHelper.Serialize(pCur, CombatSkillTemplateIds);
		return (int)(pCur - pData);
	}

	public unsafe int Deserialize(byte* pData)
	{
		byte* pCur = pData;
		OrgTemplateId = *(sbyte*)pCur;
		pCur += 1;
		// By ref so the helper can assign the list field.
		pCur += SerializationHelper.Deserialize(pCur, ref CombatSkillTemplateIds);
		return (int)(pCur - pData);
	}
}
