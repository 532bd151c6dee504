/*
 * Gathers the marks that count toward a character's defeat and writes them to a variable-length
 * byte buffer: outer and inner injury, flaw and acupoint marks per slot, poison, mind and die
 * marks. Each collection is written as a ushort count followed by its items, with 65535 in place
 * of the count when the collection is null. The flaw and acupoint arrays nest a second count
 * inside each slot. GetSerializedSize gives the byte count Serialize will write, so the two
 * methods must add the same pieces in the same order in which Deserialize reads them back.
 */
using System.Collections.Generic;
using GameData.Domains.CombatSkill;
using GameData.Serializer;

namespace GameData.Domains.Combat
{
	public class DefeatMarkCollection : ISerializableGameData
	{
		/// <summary>
		/// Seven outer and seven inner injury entries, one byte each on the wire; the poison array
		/// keeps six.
		/// </summary>
		public byte[] OuterInjuryMarkList = new byte[7];
		public byte[] InnerInjuryMarkList = new byte[7];
		public List<byte>[] FlawMarkList;
		public List<byte>[] AcupointMarkList;
		public byte[] PoisonMarkList = new byte[6];
		/// <summary>
		/// Mind marks go out as 2-byte shorts and die marks as 8-byte CombatSkillKey records.
		/// </summary>
		public List<short> MindMarkList = new List<short>();
		public List<CombatSkillKey> DieMarkList = new List<CombatSkillKey>();

		/// <summary>
		/// Fills every flaw and acupoint slot with an empty list so a slot can be added to without
		/// a null check. With all lists empty, a fresh instance serializes to 9 + 9 + 16 + 16 + 8 +
		/// 2 + 2 = 62 bytes.
		/// </summary>
		public DefeatMarkCollection()
		{
			FlawMarkList = new List<byte>[7];
			AcupointMarkList = new List<byte>[7];
			for (int i = 0; i < 7; i++)
			{
				FlawMarkList[i] = new List<byte>();
				AcupointMarkList[i] = new List<byte>();
			}
		}

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// Each term is the 2-byte count plus the item bytes; a null collection still costs 2
			// bytes for its 65535 marker.
			size += 2 + (OuterInjuryMarkList != null ? 1 * OuterInjuryMarkList.Length : 0);
			size += 2 + (InnerInjuryMarkList != null ? 1 * InnerInjuryMarkList.Length : 0);
			// This is the outer count of the flaw array; each slot then adds its own 2-byte count
			// plus one byte per mark.
			size += 2;
			if (FlawMarkList != null)
			{
				for (int i1 = 0; i1 < FlawMarkList.Length; i1++)
				{
					size += 2 + (FlawMarkList[i1] != null ? 1 * FlawMarkList[i1].Count : 0);
				}
			}
			size += 2;
			if (AcupointMarkList != null)
			{
				for (int i2 = 0; i2 < AcupointMarkList.Length; i2++)
				{
					size += 2 + (AcupointMarkList[i2] != null ? 1 * AcupointMarkList[i2].Count : 0);
				}
			}
			size += 2 + (PoisonMarkList != null ? 1 * PoisonMarkList.Length : 0);
			size += 2 + (MindMarkList != null ? 2 * MindMarkList.Count : 0);
			// Each die mark takes 8 bytes, the fixed size of CombatSkillKey including its 2
			// padding bytes.
			size += 2 + (DieMarkList != null ? 8 * DieMarkList.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (OuterInjuryMarkList != null)
			{
				*(ushort*)ptr = (ushort)OuterInjuryMarkList.Length;
				ptr += 2;
				for (int i3 = 0; i3 < OuterInjuryMarkList.Length; i3++)
				{
					*(byte*)ptr = OuterInjuryMarkList[i3];
					ptr += 1;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (InnerInjuryMarkList != null)
			{
				*(ushort*)ptr = (ushort)InnerInjuryMarkList.Length;
				ptr += 2;
				for (int i4 = 0; i4 < InnerInjuryMarkList.Length; i4++)
				{
					*(byte*)ptr = InnerInjuryMarkList[i4];
					ptr += 1;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (FlawMarkList != null)
			{
				*(ushort*)ptr = (ushort)FlawMarkList.Length;
				ptr += 2;
				for (int i5 = 0; i5 < FlawMarkList.Length; i5++)
				{
					if (FlawMarkList[i5] != null)
					{
						*(ushort*)ptr = (ushort)FlawMarkList[i5].Count;
						ptr += 2;
						for (int i6 = 0; i6 < FlawMarkList[i5].Count; i6++)
						{
							*(byte*)ptr = FlawMarkList[i5][i6];
							ptr += 1;
						}
					}
					else
					{
						*(ushort*)ptr = ushort.MaxValue;
						ptr += 2;
					}
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (AcupointMarkList != null)
			{
				*(ushort*)ptr = (ushort)AcupointMarkList.Length;
				ptr += 2;
				for (int i7 = 0; i7 < AcupointMarkList.Length; i7++)
				{
					if (AcupointMarkList[i7] != null)
					{
						*(ushort*)ptr = (ushort)AcupointMarkList[i7].Count;
						ptr += 2;
						for (int i8 = 0; i8 < AcupointMarkList[i7].Count; i8++)
						{
							*(byte*)ptr = AcupointMarkList[i7][i8];
							ptr += 1;
						}
					}
					else
					{
						*(ushort*)ptr = ushort.MaxValue;
						ptr += 2;
					}
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (PoisonMarkList != null)
			{
				*(ushort*)ptr = (ushort)PoisonMarkList.Length;
				ptr += 2;
				for (int i9 = 0; i9 < PoisonMarkList.Length; i9++)
				{
					*(byte*)ptr = PoisonMarkList[i9];
					ptr += 1;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (MindMarkList != null)
			{
				*(ushort*)ptr = (ushort)MindMarkList.Count;
				ptr += 2;
				for (int i10 = 0; i10 < MindMarkList.Count; i10++)
				{
					*(short*)ptr = MindMarkList[i10];
					ptr += 2;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (DieMarkList != null)
			{
				*(ushort*)ptr = (ushort)DieMarkList.Count;
				ptr += 2;
				for (int i11 = 0; i11 < DieMarkList.Count; i11++)
				{
					// Advances by the size the key reports, 8 bytes, keeping step with
					// GetSerializedSize.
					ptr += DieMarkList[i11].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			// Returns the bytes written, which equals GetSerializedSize for the same state.
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			int count12 = *(ushort*)ptr;
			ptr += 2;
			if (count12 != ushort.MaxValue)
			{
				// The array is reused when the stored length matches and replaced otherwise; a
				// 65535 count sets the field to null rather than leaving it empty.
				if (OuterInjuryMarkList == null || OuterInjuryMarkList.Length != count12)
					OuterInjuryMarkList = new byte[count12];
				for (int i13 = 0; i13 < count12; i13++)
				{
					OuterInjuryMarkList[i13] = *(byte*)ptr;
					ptr += 1;
				}
			}
			else
				OuterInjuryMarkList = null;
			int count14 = *(ushort*)ptr;
			ptr += 2;
			if (count14 != ushort.MaxValue)
			{
				if (InnerInjuryMarkList == null || InnerInjuryMarkList.Length != count14)
					InnerInjuryMarkList = new byte[count14];
				for (int i15 = 0; i15 < count14; i15++)
				{
					InnerInjuryMarkList[i15] = *(byte*)ptr;
					ptr += 1;
				}
			}
			else
				InnerInjuryMarkList = null;
			int count16 = *(ushort*)ptr;
			ptr += 2;
			if (count16 != ushort.MaxValue)
			{
				// A new array starts with only null slots, and the loop fills each one from its
				// own count; slots whose count is 65535 are set to null.
				if (FlawMarkList == null || FlawMarkList.Length != count16)
					FlawMarkList = new List<byte>[count16];
				for (int i17 = 0; i17 < count16; i17++)
				{
					int count18 = *(ushort*)ptr;
					ptr += 2;
					if (count18 == ushort.MaxValue)
						FlawMarkList[i17] = null;
					else
					{
						// An existing slot list is cleared and refilled in place rather than
						// replaced.
						if (FlawMarkList[i17] == null)
							FlawMarkList[i17] = new List<byte>(count18);
						else
							FlawMarkList[i17].Clear();
						for (int i19 = 0; i19 < count18; i19++)
						{
							byte element20 = default;
							element20 = *(byte*)ptr;
							ptr += 1;
							FlawMarkList[i17].Add(element20);
						}
					}
				}
			}
			else
				FlawMarkList = null;
			int count21 = *(ushort*)ptr;
			ptr += 2;
			if (count21 != ushort.MaxValue)
			{
				if (AcupointMarkList == null || AcupointMarkList.Length != count21)
					AcupointMarkList = new List<byte>[count21];
				for (int i22 = 0; i22 < count21; i22++)
				{
					int count23 = *(ushort*)ptr;
					ptr += 2;
					if (count23 == ushort.MaxValue)
						AcupointMarkList[i22] = null;
					else
					{
						if (AcupointMarkList[i22] == null)
							AcupointMarkList[i22] = new List<byte>(count23);
						else
							AcupointMarkList[i22].Clear();
						for (int i24 = 0; i24 < count23; i24++)
						{
							byte element25 = default;
							element25 = *(byte*)ptr;
							ptr += 1;
							AcupointMarkList[i22].Add(element25);
						}
					}
				}
			}
			else
				AcupointMarkList = null;
			int count26 = *(ushort*)ptr;
			ptr += 2;
			if (count26 != ushort.MaxValue)
			{
				if (PoisonMarkList == null || PoisonMarkList.Length != count26)
					PoisonMarkList = new byte[count26];
				for (int i27 = 0; i27 < count26; i27++)
				{
					PoisonMarkList[i27] = *(byte*)ptr;
					ptr += 1;
				}
			}
			else
				PoisonMarkList = null;
			int count28 = *(ushort*)ptr;
			ptr += 2;
			if (count28 == ushort.MaxValue)
				MindMarkList = null;
			else
			{
				// Unlike the arrays, the mind and die lists are reused whenever they exist and are
				// only cleared.
				if (MindMarkList == null)
					MindMarkList = new List<short>(count28);
				else
					MindMarkList.Clear();
				for (int i29 = 0; i29 < count28; i29++)
				{
					short element30 = default;
					element30 = *(short*)ptr;
					ptr += 2;
					MindMarkList.Add(element30);
				}
			}
			int count31 = *(ushort*)ptr;
			ptr += 2;
			if (count31 == ushort.MaxValue)
				DieMarkList = null;
			else
			{
				if (DieMarkList == null)
					DieMarkList = new List<CombatSkillKey>(count31);
				else
					DieMarkList.Clear();
				for (int i32 = 0; i32 < count31; i32++)
				{
					CombatSkillKey element33 = default;
					// Each key reads its 6 data bytes but reports 8, which steps over its padding.
					ptr += element33.Deserialize(ptr);
					DieMarkList.Add(element33);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
