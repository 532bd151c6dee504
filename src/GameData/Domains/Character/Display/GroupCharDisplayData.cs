/*
 * Lays out one group member for display as a fixed 236-byte record: id, the 20-byte name block,
 * age, health values, behavior, happiness, fame, favorability, charm, preexistence count, the
 * 84-byte avatar block, organization and location. Serialize and Deserialize walk the same order,
 * and both report 236 whatever the nested blocks wrote.
 */
using System;
using GameData.Domains.Map;
using GameData.Serializer;

namespace GameData.Domains.Character.Display
{
	public class GroupCharDisplayData : ISerializableGameData
	{
		public int CharacterId;
		public NameRelatedData NameData;
		public short CurrAge;
		public short Health;
		public short MaxLeftHealth;
		public sbyte BehaviorType;
		public sbyte Happiness;
		public sbyte Fame;
		public short FavorabilityToTaiwu;
		public short Charm;
		public int PreexistenceCharCount;
		public AvatarRelatedData AvatarRelatedData = new AvatarRelatedData();
		public OrganizationInfo OrgInfo;
		public Location Location;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 236;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = CharacterId;
			ptr += 4;
			ptr += NameData.Serialize(ptr);
			*(short*)ptr = CurrAge;
			ptr += 2;
			*(short*)ptr = Health;
			ptr += 2;
			*(short*)ptr = MaxLeftHealth;
			ptr += 2;
			*(sbyte*)ptr = BehaviorType;
			ptr += 1;
			*(sbyte*)ptr = Happiness;
			ptr += 1;
			*(sbyte*)ptr = Fame;
			ptr += 1;
			*(short*)ptr = FavorabilityToTaiwu;
			ptr += 2;
			*(short*)ptr = Charm;
			ptr += 2;
			*(int*)ptr = PreexistenceCharCount;
			ptr += 4;
			if (AvatarRelatedData != null)
				ptr += AvatarRelatedData.Serialize(ptr);
			else
			{
				// A missing avatar is written as 84 zero bytes so organization and location keep
				// their offsets.
				new Span<byte>(ptr, 84).Clear();
				ptr += 84;
			}
			ptr += OrgInfo.Serialize(ptr);
			ptr += Location.Serialize(ptr);
			// Plain fields and name take 41 bytes and the avatar 84, so with these 99 zeroed bytes
			// the record fills exactly 236 only while organization and location together write 12.
			new Span<byte>(ptr, 99).Clear();
			return 236;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			CharacterId = *(int*)ptr;
			ptr += 4;
			ptr += NameData.Deserialize(ptr);
			CurrAge = *(short*)ptr;
			ptr += 2;
			Health = *(short*)ptr;
			ptr += 2;
			MaxLeftHealth = *(short*)ptr;
			ptr += 2;
			BehaviorType = *(sbyte*)ptr;
			ptr += 1;
			Happiness = *(sbyte*)ptr;
			ptr += 1;
			Fame = *(sbyte*)ptr;
			ptr += 1;
			FavorabilityToTaiwu = *(short*)ptr;
			ptr += 2;
			Charm = *(short*)ptr;
			ptr += 2;
			PreexistenceCharCount = *(int*)ptr;
			ptr += 4;
			// The avatar object is created if it is null, so the 84-byte block is always consumed
			// before organization and location are read.
			if (AvatarRelatedData == null)
				AvatarRelatedData = new AvatarRelatedData();
			ptr += AvatarRelatedData.Deserialize(ptr);
			ptr += OrgInfo.Deserialize(ptr);
			ptr += Location.Deserialize(ptr);
			return 236;
		}
	}
}
