/*
 * Collects what the display needs about one character: identity, ages, living state, favorability,
 * location, organization, an avatar block and a list of title ids. Fixed fields and nested blocks
 * go first in declaration order, then the titles as a ushort count plus 2-byte ids, or
 * ushort.MaxValue alone for a null list; Deserialize reads the same order back and both return the
 * bytes actually moved.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Map;
using GameData.Serializer;

namespace GameData.Domains.Character.Display
{
	public class CharacterDisplayData : ISerializableGameData
	{
		public int CharacterId;
		public short TemplateId;
		public FullName FullName;
		public sbyte Gender;
		public int BirthDate;
		public short CurrAge;
		public short PhysiologicalAge;
		public sbyte AliveState;
		public sbyte BehaviorType;
		public bool CompletelyInfected;
		public short FavorabilityToTaiwu;
		public Location Location;
		public OrganizationInfo OrgInfo;
		public AvatarRelatedData AvatarRelatedData = new AvatarRelatedData();
		public List<short> TitleIds = new List<short>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// 126 covers every field up to and including the 84-byte avatar block, and the title
			// list is added on top; example: three titles give 126 + 2 + 3 * 2 = 134 bytes.
			int size = 126;
			size += 2 + (TitleIds != null ? 2 * TitleIds.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = CharacterId;
			ptr += 4;
			*(short*)ptr = TemplateId;
			ptr += 2;
			ptr += FullName.Serialize(ptr);
			*(sbyte*)ptr = Gender;
			ptr += 1;
			*(int*)ptr = BirthDate;
			ptr += 4;
			*(short*)ptr = CurrAge;
			ptr += 2;
			*(short*)ptr = PhysiologicalAge;
			ptr += 2;
			*(sbyte*)ptr = AliveState;
			ptr += 1;
			*(sbyte*)ptr = BehaviorType;
			ptr += 1;
			*(bool*)ptr = CompletelyInfected;
			ptr += 1;
			*(short*)ptr = FavorabilityToTaiwu;
			ptr += 2;
			ptr += Location.Serialize(ptr);
			ptr += OrgInfo.Serialize(ptr);
			if (AvatarRelatedData != null)
				ptr += AvatarRelatedData.Serialize(ptr);
			else
			{
				// A missing avatar block is written as 84 zero bytes so the title list still
				// starts where the reader looks for it.
				new Span<byte>(ptr, 84).Clear();
				ptr += 84;
			}
			if (TitleIds != null)
			{
				*(ushort*)ptr = (ushort)TitleIds.Count;
				ptr += 2;
				for (int i1 = 0; i1 < TitleIds.Count; i1++)
				{
					*(short*)ptr = TitleIds[i1];
					ptr += 2;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			CharacterId = *(int*)ptr;
			ptr += 4;
			TemplateId = *(short*)ptr;
			ptr += 2;
			ptr += FullName.Deserialize(ptr);
			Gender = *(sbyte*)ptr;
			ptr += 1;
			BirthDate = *(int*)ptr;
			ptr += 4;
			CurrAge = *(short*)ptr;
			ptr += 2;
			PhysiologicalAge = *(short*)ptr;
			ptr += 2;
			AliveState = *(sbyte*)ptr;
			ptr += 1;
			BehaviorType = *(sbyte*)ptr;
			ptr += 1;
			CompletelyInfected = *(bool*)ptr;
			ptr += 1;
			FavorabilityToTaiwu = *(short*)ptr;
			ptr += 2;
			ptr += Location.Deserialize(ptr);
			ptr += OrgInfo.Deserialize(ptr);
			if (AvatarRelatedData == null)
				AvatarRelatedData = new AvatarRelatedData();
			ptr += AvatarRelatedData.Deserialize(ptr);
			int count2 = *(ushort*)ptr;
			ptr += 2;
			// The ushort.MaxValue marker restores a null list, so a null written out comes back
			// null rather than empty.
			if (count2 == ushort.MaxValue)
				TitleIds = null;
			else
			{
				// An existing list is cleared and refilled in place; only a null one is replaced,
				// sized to the count.
				if (TitleIds == null)
					TitleIds = new List<short>(count2);
				else
					TitleIds.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					short element4 = default;
					element4 = *(short*)ptr;
					ptr += 2;
					TitleIds.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
