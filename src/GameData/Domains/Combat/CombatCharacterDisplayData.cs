/*
 * Carries a character's id, template id, name data and avatar data for combat display, and
 * serializes them in that order.
 */
using System;
using GameData.Domains.Character.Display;
using GameData.Serializer;

namespace GameData.Domains.Combat
{
	public class CombatCharacterDisplayData : ISerializableGameData
	{
		public int CharacterId;
		public short TemplateId;
		public NameRelatedData NameData;
		public AvatarRelatedData AvatarRelatedData = new AvatarRelatedData();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// The 110 bytes cover the 6 bytes of id and template id, the name data, and the 84
			// bytes taken by avatar data.
			int size = 110;
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = CharacterId;
			ptr += 4;
			*(short*)ptr = TemplateId;
			ptr += 2;
			ptr += NameData.Serialize(ptr);
			if (AvatarRelatedData != null)
				ptr += AvatarRelatedData.Serialize(ptr);
			else
			{
				// A null avatar is written as 84 zero bytes so the layout keeps its length.
				// Deserialize then creates a fresh AvatarRelatedData and reads those zeros into
				// it.
				new Span<byte>(ptr, 84).Clear();
				ptr += 84;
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
			ptr += NameData.Deserialize(ptr);
			if (AvatarRelatedData == null)
				AvatarRelatedData = new AvatarRelatedData();
			ptr += AvatarRelatedData.Deserialize(ptr);
			return (int)(ptr - pData);
		}
	}
}
