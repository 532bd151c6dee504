/*
 * Carries what is needed to display one character as a fixed 180-byte record at hard-coded
 * offsets: id, name, avatar, birth and death dates, life and combat skill qualifications, age,
 * behavior type and gender. Name data sits at 4 (20 bytes) and avatar data at 24 (84 bytes). The
 * dates sit at 108 and 112, life skills at 116 (32 bytes), and 14 combat shorts at 148, followed
 * by age at 176 and two single bytes.
 */
using System;
using GameData.Serializer;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;

namespace GameData.Domains.Building;

[Serializable]
public class SamsaraPlatformCharDisplayData : ISerializableGameData
{
	public int CharacterId;

	public NameRelatedData NameData;

	public AvatarRelatedData AvatarRelatedData = new AvatarRelatedData();

	public int BirthDate;

	public int DeathDate;

	public LifeSkillShorts LifeSkillQualifications;

	/// <summary>
	/// The array is readonly and always holds 14 entries, matching the 28 bytes at offset 148, so
	/// Deserialize fills it in place.
	/// </summary>
	public readonly short[] CombatSkillQualifications = new short[14];

	public short CurrAge;

	public sbyte BehaviorType;

	public sbyte Gender;

	public bool IsSerializedSizeFixed()
	{
		return true;
	}

	public int GetSerializedSize()
	{
		return 180;
	}

	public unsafe int Serialize(byte* pData)
	{
		*(int*)pData = CharacterId;
		NameData.Serialize(pData + 4);
		AvatarRelatedData.Serialize(pData + 24);
		*(int*)(pData + 108) = BirthDate;
		*(int*)(pData + 112) = DeathDate;
		LifeSkillQualifications.Serialize(pData + 116);
		// Each combat value lands at 148 + 2 × i, so the last one (i = 13) ends at 176, where
		// CurrAge begins.
		for (int i = 0; i < 14; i++)
		{
			((short*)(pData + 148))[i] = CombatSkillQualifications[i];
		}
		*(short*)(pData + 176) = CurrAge;
		*(sbyte*)(pData + 178) = BehaviorType;
		*(sbyte*)(pData + 179) = Gender;
		return 180;
	}

	public unsafe int Deserialize(byte* pData)
	{
		CharacterId = *(int*)pData;
		NameData.Deserialize(pData + 4);
		AvatarRelatedData.Deserialize(pData + 24);
		BirthDate = *(int*)(pData + 108);
		DeathDate = *(int*)(pData + 112);
		LifeSkillQualifications.Deserialize(pData + 116);
		for (int i = 0; i < 14; i++)
		{
			CombatSkillQualifications[i] = ((short*)(pData + 148))[i];
		}
		CurrAge = *(short*)(pData + 176);
		BehaviorType = *(sbyte*)(pData + 178);
		Gender = *(sbyte*)(pData + 179);
		return 180;
	}
}
