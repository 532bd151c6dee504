/*
 * Identifies a skill effect by skill id and a direct flag, serialized as 3 bytes: the short id,
 * then the flag at offset 2, with no padding.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Combat;

[Serializable]
public struct SkillEffectKey : ISerializableGameData
{
	public short SkillId;

	public bool IsDirect;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 3;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(short*)pData = SkillId;
		*(bool*)(pData + 2) = IsDirect;
		return 3;
	}

	public unsafe int Deserialize(byte* pData)
	{
		SkillId = *(short*)pData;
		IsDirect = *(bool*)(pData + 2);
		return 3;
	}
}
