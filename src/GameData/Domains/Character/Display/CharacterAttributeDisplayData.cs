/*
 * Gathers a character's combat attributes for display into a fixed 92-byte record: six nested
 * attribute blocks in declaration order, then move, attack and cast speed and flaw recovery as
 * shorts. Serialize and Deserialize must keep the same order, because each nested block advances
 * the pointer by the length it reports.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Character.Display
{
	public class CharacterAttributeDisplayData : ISerializableGameData
	{
		public MainAttributes MainAttributes;
		public HitOrAvoidInts HitValues;
		public HitOrAvoidInts AvoidValues;
		public OuterAndInnerInts Penetrations;
		public OuterAndInnerInts PenetrationResists;
		public OuterAndInnerShorts RecoveryOfStanceAndBreath;
		public short MoveSpeed;
		public short AttackSpeed;
		public short CastSpeed;
		public short RecoveryOfFlaw;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 92;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			ptr += MainAttributes.Serialize(ptr);
			ptr += HitValues.Serialize(ptr);
			ptr += AvoidValues.Serialize(ptr);
			ptr += Penetrations.Serialize(ptr);
			ptr += PenetrationResists.Serialize(ptr);
			ptr += RecoveryOfStanceAndBreath.Serialize(ptr);
			*(short*)ptr = MoveSpeed;
			ptr += 2;
			*(short*)ptr = AttackSpeed;
			ptr += 2;
			*(short*)ptr = CastSpeed;
			ptr += 2;
			*(short*)ptr = RecoveryOfFlaw;
			ptr += 2;
			// The four shorts take 8 bytes and 20 zeroed bytes follow, so the record stays at 92
			// only while the six nested blocks total 92 - 8 - 20 = 64 bytes.
			new Span<byte>(ptr, 20).Clear();
			return 92;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			ptr += MainAttributes.Deserialize(ptr);
			ptr += HitValues.Deserialize(ptr);
			ptr += AvoidValues.Deserialize(ptr);
			ptr += Penetrations.Deserialize(ptr);
			ptr += PenetrationResists.Deserialize(ptr);
			ptr += RecoveryOfStanceAndBreath.Deserialize(ptr);
			MoveSpeed = *(short*)ptr;
			ptr += 2;
			AttackSpeed = *(short*)ptr;
			ptr += 2;
			CastSpeed = *(short*)ptr;
			ptr += 2;
			RecoveryOfFlaw = *(short*)ptr;
			ptr += 2;
			return 92;
		}
	}
}
