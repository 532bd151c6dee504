/*
 * Stores a character's names, gender, birth month, morality, feature ids, avatar and age, and
 * serializes them in declaration order. Strings are written as a 4-byte length, or -1 for null,
 * followed by their UTF-16 chars. Feature ids are written as a ushort count, or 65535 for null,
 * followed by 2 bytes each. The avatar block is taken as 76 bytes, a figure built into
 * GetSerializedSize and into the zeroed block written for a null avatar.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Character.AvatarSystem;
using GameData.Serializer;

namespace GameData.Domains.Global.Inscription
{
	public class InscribedCharacter : ISerializableGameData
	{
		public string Surname;
		public string GivenName;
		public sbyte Gender;
		public sbyte BirthMonth;
		public short Morality;
		public List<short> FeatureIds = new List<short>();
		public AvatarData Avatar = new AvatarData();
		public short CurrAge;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// 82 covers the fixed parts: 1 for gender, 1 for birth month, 2 for morality, 76 for
			// the avatar and 2 for age. A 2-char surname then adds 4 + 4 bytes.
			int size = 82;
			size += 4 + (Surname != null ? Surname.Length * 2 : 0);
			size += 4 + (GivenName != null ? GivenName.Length * 2 : 0);
			size += 2 + (FeatureIds != null ? 2 * FeatureIds.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (Surname != null)
			{
				*(int*)ptr = Surname.Length;
				ptr += 4;
				fixed (char* pChars = Surname)
				{
					// Copies the raw chars at two bytes each, matching the Length * 2 sizing;
					// Deserialize rebuilds the string directly from these bytes.
					Buffer.MemoryCopy(pChars, ptr, Surname.Length * 2, Surname.Length * 2);
				}
				ptr += Surname.Length * 2;
			}
			else
			{
				*(int*)ptr = -1;
				ptr += 4;
			}
			if (GivenName != null)
			{
				*(int*)ptr = GivenName.Length;
				ptr += 4;
				fixed (char* pChars = GivenName)
				{
					Buffer.MemoryCopy(pChars, ptr, GivenName.Length * 2, GivenName.Length * 2);
				}
				ptr += GivenName.Length * 2;
			}
			else
			{
				*(int*)ptr = -1;
				ptr += 4;
			}
			*(sbyte*)ptr = Gender;
			ptr += 1;
			*(sbyte*)ptr = BirthMonth;
			ptr += 1;
			*(short*)ptr = Morality;
			ptr += 2;
			if (FeatureIds != null)
			{
				*(ushort*)ptr = (ushort)FeatureIds.Count;
				ptr += 2;
				for (int i1 = 0; i1 < FeatureIds.Count; i1++)
				{
					*(short*)ptr = FeatureIds[i1];
					ptr += 2;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (Avatar != null)
				ptr += Avatar.Serialize(ptr);
			else
			{
				// A null avatar still takes 76 zeroed bytes, so CurrAge stays at the offset
				// Deserialize expects.
				new Span<byte>(ptr, 76).Clear();
				ptr += 76;
			}
			*(short*)ptr = CurrAge;
			ptr += 2;
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			int len2 = *(int*)ptr;
			ptr += 4;
			// Length 0 gives an empty string and any negative length gives null, so empty and null
			// names stay distinct.
			if (len2 >= 0)
			{
				Surname = new string((char*)ptr, 0, len2);
				ptr += len2 * 2;
			}
			else
				Surname = null;
			int len3 = *(int*)ptr;
			ptr += 4;
			if (len3 >= 0)
			{
				GivenName = new string((char*)ptr, 0, len3);
				ptr += len3 * 2;
			}
			else
				GivenName = null;
			Gender = *(sbyte*)ptr;
			ptr += 1;
			BirthMonth = *(sbyte*)ptr;
			ptr += 1;
			Morality = *(short*)ptr;
			ptr += 2;
			int count4 = *(ushort*)ptr;
			ptr += 2;
			if (count4 == ushort.MaxValue)
				FeatureIds = null;
			else
			{
				if (FeatureIds == null)
					FeatureIds = new List<short>(count4);
				else
					FeatureIds.Clear();
				for (int i5 = 0; i5 < count4; i5++)
				{
					short element6 = default;
					element6 = *(short*)ptr;
					ptr += 2;
					FeatureIds.Add(element6);
				}
			}
			// The avatar is read on every call, so a record written with a null avatar comes back
			// as a new AvatarData deserialized from the zeroed block, not as null.
			if (Avatar == null)
				Avatar = new AvatarData();
			ptr += Avatar.Deserialize(ptr);
			CurrAge = *(short*)ptr;
			ptr += 2;
			return (int)(ptr - pData);
		}
	}
}
