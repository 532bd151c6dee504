/*
 * A fixed 12-byte record: two int ports, an sbyte skill type and a short value packed in field
 * order, then one zero pad byte.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Adventure
{
	public class AdventureMapConnect : ISerializableGameData
	{
		public int PortA;
		public int PortB;
		public sbyte EnterLifeSkillType;
		public short EnterRequiredVal;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 12;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = PortA;
			ptr += 4;
			*(int*)ptr = PortB;
			ptr += 4;
			*(sbyte*)ptr = EnterLifeSkillType;
			ptr += 1;
			*(short*)ptr = EnterRequiredVal;
			ptr += 2;
			// Zeroes the pad so all 12 written bytes are set.
			new Span<byte>(ptr, 1).Clear();
			return 12;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			PortA = *(int*)ptr;
			ptr += 4;
			PortB = *(int*)ptr;
			ptr += 4;
			EnterLifeSkillType = *(sbyte*)ptr;
			ptr += 1;
			EnterRequiredVal = *(short*)ptr;
			ptr += 2;
			// Returns 12, not the 11 bytes read, so the caller steps over the pad.
			return 12;
		}
	}
}
