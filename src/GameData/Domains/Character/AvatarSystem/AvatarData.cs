/*
 * Carries an avatar's id, gender, face flag and cloth display id, written into a fixed 76-byte
 * record; Copy takes over those four fields from another instance, and FormatDisabledElements
 * turns any negative cloth id into 0.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character.AvatarSystem
{
	public class AvatarData : ISerializableGameData
	{
		public byte AvatarId;
		public sbyte Gender;
		public bool FaceVisible;
		public short ClothDisplayId;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 76;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(byte*)ptr = AvatarId;
			ptr += 1;
			*(sbyte*)ptr = Gender;
			ptr += 1;
			*(bool*)ptr = FaceVisible;
			ptr += 1;
			*(short*)ptr = ClothDisplayId;
			ptr += 2;
			// The fields take 1 + 1 + 1 + 2 = 5 bytes, and the other 71 are zeroed so the record
			// is always 76; Deserialize reads the 5 and skips the rest by returning 76.
			new Span<byte>(ptr, 71).Clear();
			return 76;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			AvatarId = *(byte*)ptr;
			ptr += 1;
			Gender = *(sbyte*)ptr;
			ptr += 1;
			FaceVisible = *(bool*)ptr;
			ptr += 1;
			ClothDisplayId = *(short*)ptr;
			ptr += 2;
			return 76;
		}

		/// <summary>
		/// A cloth switched off (negative id) is kept as none (0).
		/// </summary>
		public void FormatDisabledElements()
		{
			if (ClothDisplayId < 0)
				ClothDisplayId = 0;
		}

		public void Copy(AvatarData other)
		{
			AvatarId = other.AvatarId;
			Gender = other.Gender;
			FaceVisible = other.FaceVisible;
			ClothDisplayId = other.ClothDisplayId;
		}
	}
}
