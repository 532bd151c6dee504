using System;
using GameData.Serializer;

namespace GameData.Domains.Character;

/// <summary>
/// A qualification bonus for one skill. The skill group (0 life skill, 1 combat skill) and the
/// skill type share one byte as group * 16 + type.
/// </summary>
[Serializable]
public struct SkillQualificationBonus : ISerializableGameData
{
	private sbyte _skillGroupAndType;

	public sbyte Bonus;

	public short SkillId;

	public SkillQualificationBonus(sbyte skillGroup, sbyte skillType, sbyte bonus, short skillId)
	{
		_skillGroupAndType = (sbyte)(skillGroup * 16 + skillType);
		Bonus = bonus;
		SkillId = skillId;
	}

	public (sbyte, sbyte) GetSkillGroupAndType()
	{
		return ((sbyte)(_skillGroupAndType / 16), (sbyte)(_skillGroupAndType % 16));
	}

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 4;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(sbyte*)pData = _skillGroupAndType;
		*(sbyte*)(pData + 1) = Bonus;
		*(short*)(pData + 2) = SkillId;
		return 4;
	}

	public unsafe int Deserialize(byte* pData)
	{
		_skillGroupAndType = *(sbyte*)pData;
		Bonus = *(sbyte*)(pData + 1);
		SkillId = *(short*)(pData + 2);
		return 4;
	}
}
