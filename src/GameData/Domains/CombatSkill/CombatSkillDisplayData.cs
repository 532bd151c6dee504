/*
 * Carries a combat skill's display fields and serializes them in declaration order as a 12-byte
 * record. The template id takes 2 bytes, the practice level and revoked flag 1 each, the reading
 * and activation states 2 each, and the four inner ratio values 1 each. Serialize and Deserialize
 * both return the pointer offset, which is 12 for any values.
 */
using GameData.Serializer;

namespace GameData.Domains.CombatSkill
{
	public class CombatSkillDisplayData : ISerializableGameData
	{
		public short TemplateId;
		public sbyte PracticeLevel;
		public bool Revoked;
		public ushort ReadingState;
		public ushort ActivationState;
		public sbyte BaseInnerRatio;
		public sbyte CurrInnerRatio;
		public sbyte ExpectInnerRatio;
		public sbyte InnerRatioChangeRange;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// 12 = 2 + 1 + 1 + 2 + 2 + 1 + 1 + 1 + 1, so a new field must be added here and in
			// both methods at the same position.
			int size = 12;
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(short*)ptr = TemplateId;
			ptr += 2;
			*(sbyte*)ptr = PracticeLevel;
			ptr += 1;
			*(bool*)ptr = Revoked;
			ptr += 1;
			*(ushort*)ptr = ReadingState;
			ptr += 2;
			*(ushort*)ptr = ActivationState;
			ptr += 2;
			*(sbyte*)ptr = BaseInnerRatio;
			ptr += 1;
			*(sbyte*)ptr = CurrInnerRatio;
			ptr += 1;
			*(sbyte*)ptr = ExpectInnerRatio;
			ptr += 1;
			*(sbyte*)ptr = InnerRatioChangeRange;
			ptr += 1;
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			TemplateId = *(short*)ptr;
			ptr += 2;
			PracticeLevel = *(sbyte*)ptr;
			ptr += 1;
			Revoked = *(bool*)ptr;
			ptr += 1;
			ReadingState = *(ushort*)ptr;
			ptr += 2;
			ActivationState = *(ushort*)ptr;
			ptr += 2;
			BaseInnerRatio = *(sbyte*)ptr;
			ptr += 1;
			CurrInnerRatio = *(sbyte*)ptr;
			ptr += 1;
			ExpectInnerRatio = *(sbyte*)ptr;
			ptr += 1;
			InnerRatioChangeRange = *(sbyte*)ptr;
			ptr += 1;
			return (int)(ptr - pData);
		}
	}
}
