/*
 * Bundles avatar looks with a display age and clothing id into a fixed 84-byte record: 76 bytes of
 * AvatarData, two shorts, then 4 zeroed bytes.
 */
using System;
using GameData.Domains.Character.AvatarSystem;
using GameData.Serializer;

namespace GameData.Domains.Character.Display
{
	public class AvatarRelatedData : ISerializableGameData
	{
		public AvatarData AvatarData = new AvatarData();
		public short DisplayAge;
		public short ClothingDisplayId;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 84;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (AvatarData != null)
				ptr += AvatarData.Serialize(ptr);
			else
			{
				// With no avatar, 76 zero bytes stand in so the two shorts stay at their usual
				// offsets.
				new Span<byte>(ptr, 76).Clear();
				ptr += 76;
			}
			*(short*)ptr = DisplayAge;
			ptr += 2;
			*(short*)ptr = ClothingDisplayId;
			ptr += 2;
			new Span<byte>(ptr, 4).Clear();
			return 84;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			// A missing avatar is created before reading so the 76-byte block is always consumed.
			if (AvatarData == null)
				AvatarData = new AvatarData();
			ptr += AvatarData.Deserialize(ptr);
			DisplayAge = *(short*)ptr;
			ptr += 2;
			ClothingDisplayId = *(short*)ptr;
			ptr += 2;
			return 84;
		}
	}
}
