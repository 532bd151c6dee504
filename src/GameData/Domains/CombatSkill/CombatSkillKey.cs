/*
 * Names one combat skill of one character and converts it to and from a ulong. It also writes an
 * 8-byte record: the 4-byte character id, the 2-byte template id and two zeroed bytes.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.CombatSkill
{
	public struct CombatSkillKey : ISerializableGameData
	{
		public int CharId;
		public short SkillTemplateId;

		public CombatSkillKey(int charId, short skillTemplateId)
		{
			CharId = charId;
			SkillTemplateId = skillTemplateId;
		}

		public static explicit operator ulong(CombatSkillKey key)
		{
			// The char id fills the high 32 bits and the template id, taken as unsigned, the low
			// 16. For example, CharId 5 with template -1 gives 0x0000_0005_0000_FFFF, and the
			// reverse cast restores 5 and -1.
			return ((ulong)(uint)key.CharId << 32) | (ushort)key.SkillTemplateId;
		}

		public static explicit operator CombatSkillKey(ulong value)
		{
			return new CombatSkillKey((int)(value >> 32), (short)(ushort)value);
		}

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 8;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = CharId;
			ptr += 4;
			*(short*)ptr = SkillTemplateId;
			ptr += 2;
			// Zeroing the padding makes equal keys write identical bytes.
			new Span<byte>(ptr, 2).Clear();
			return 8;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			CharId = *(int*)ptr;
			ptr += 4;
			SkillTemplateId = *(short*)ptr;
			ptr += 2;
			return 8;
		}
	}
}
