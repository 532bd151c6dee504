/*
 * Packs a character id, an 84-byte avatar block and a 24-byte name-and-life block into a fixed
 * record of 4 + 84 + 24 = 112 bytes.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character.Display
{
	public struct CharacterDisplayDataForRelations : ISerializableGameData
	{
		public int CharacterId;
		public AvatarRelatedData AvatarRelatedData;
		public NameAndLifeRelatedData NameAndLifeRelatedData;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 112;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = CharacterId;
			ptr += 4;
			if (AvatarRelatedData != null)
				ptr += AvatarRelatedData.Serialize(ptr);
			else
			{
				// With no avatar, 84 zero bytes stand in so the name block stays at offset 88.
				new Span<byte>(ptr, 84).Clear();
				ptr += 84;
			}
			ptr += NameAndLifeRelatedData.Serialize(ptr);
			return 112;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			CharacterId = *(int*)ptr;
			ptr += 4;
			// Reading always fills an avatar object, creating one if the field is null.
			if (AvatarRelatedData == null)
				AvatarRelatedData = new AvatarRelatedData();
			ptr += AvatarRelatedData.Deserialize(ptr);
			ptr += NameAndLifeRelatedData.Deserialize(ptr);
			return 112;
		}
	}
}
