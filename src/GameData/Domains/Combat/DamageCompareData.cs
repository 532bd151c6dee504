/*
 * Holds one side's attack and defence figures for a combat skill comparison and writes them as a
 * fixed 48-byte record. The record holds a flag, the skill id, three hit types, three hit values,
 * three avoid values and four outer and inner attack and defence values. Serialize and Deserialize
 * walk the fields in the same order, so adding or moving a field means changing both methods,
 * GetSerializedSize and the 48 together. The nested HitTypeArray packs its three types inline in
 * the record.
 */
using System;
using GameData.Serializer;

namespace GameData.Domains.Combat
{
	public class DamageCompareData : ISerializableGameData
	{
		public bool IsAlly;
		public short SkillId;
		public HitTypeArray HitType;
		/// <summary>
		/// Three slots each, the count the serializer writes; Serialize reads exactly three
		/// entries, so a shorter array throws.
		/// </summary>
		public int[] HitValue = new int[3];
		public int[] AvoidValue = new int[3];
		public int OuterAttackValue;
		public int InnerAttackValue;
		public int OuterDefendValue;
		public int InnerDefendValue;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 48;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(bool*)ptr = IsAlly;
			ptr += 1;
			*(short*)ptr = SkillId;
			ptr += 2;
			ptr += HitType.Serialize(ptr);
			for (int i1 = 0; i1 < 3; i1++)
			{
				*(int*)ptr = HitValue[i1];
				ptr += 4;
			}
			for (int i2 = 0; i2 < 3; i2++)
			{
				*(int*)ptr = AvoidValue[i2];
				ptr += 4;
			}
			*(int*)ptr = OuterAttackValue;
			ptr += 4;
			*(int*)ptr = InnerAttackValue;
			ptr += 4;
			*(int*)ptr = OuterDefendValue;
			ptr += 4;
			*(int*)ptr = InnerDefendValue;
			ptr += 4;
			// The fields fill 1 + 2 + 3 + 12 + 12 + 16 = 46 bytes, and the last 2 are zeroed so
			// every record is 48 bytes with fixed content.
			new Span<byte>(ptr, 2).Clear();
			return 48;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			IsAlly = *(bool*)ptr;
			ptr += 1;
			SkillId = *(short*)ptr;
			ptr += 2;
			ptr += HitType.Deserialize(ptr);
			// Existing arrays are reused when they already hold three slots, and replaced
			// otherwise.
			if (HitValue == null || HitValue.Length != 3)
				HitValue = new int[3];
			for (int i3 = 0; i3 < 3; i3++)
			{
				HitValue[i3] = *(int*)ptr;
				ptr += 4;
			}
			if (AvoidValue == null || AvoidValue.Length != 3)
				AvoidValue = new int[3];
			for (int i4 = 0; i4 < 3; i4++)
			{
				AvoidValue[i4] = *(int*)ptr;
				ptr += 4;
			}
			OuterAttackValue = *(int*)ptr;
			ptr += 4;
			InnerAttackValue = *(int*)ptr;
			ptr += 4;
			OuterDefendValue = *(int*)ptr;
			ptr += 4;
			InnerDefendValue = *(int*)ptr;
			ptr += 4;
			// The 2 padding bytes are never read; returning 48 steps the caller past them.
			return 48;
		}

		public struct HitTypeArray : ISerializableGameData
		{
			public unsafe fixed sbyte Items[3];

			public unsafe sbyte this[int index]
			{
				get => Items[index];
				set => Items[index] = value;
			}

			/// <summary>
			/// Exist and IndexOf scan the three slots in order; IndexOf gives the first matching
			/// slot or -1.
			/// </summary>
			public unsafe bool Exist(sbyte hitType)
			{
				return IndexOf(hitType) >= 0;
			}

			public unsafe int IndexOf(sbyte hitType)
			{
				for (int i = 0; i < 3; i++)
				{
					if (Items[i] == hitType)
						return i;
				}
				return -1;
			}

			public bool IsSerializedSizeFixed()
			{
				return true;
			}

			public int GetSerializedSize()
			{
				return 3;
			}

			public unsafe int Serialize(byte* pData)
			{
				for (int i = 0; i < 3; i++)
					((sbyte*)pData)[i] = Items[i];
				return 3;
			}

			public unsafe int Deserialize(byte* pData)
			{
				for (int i = 0; i < 3; i++)
					Items[i] = ((sbyte*)pData)[i];
				return 3;
			}
		}
	}
}
