/*
 * Keeps two arrays of short lists, one for outer and one for inner injury, and serializes them in
 * that order. Each array is written as a ushort slot count, then each slot as a ushort item count
 * followed by 2 bytes per value. 65535 stands in for a null array or a null slot.
 * GetSerializedSize adds the same pieces, so with the seven empty slots the constructor makes,
 * each side costs 2 + 7 × 2 = 16 bytes and the whole record 32. Deserialize reuses arrays of
 * matching length and clears their lists in place.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Combat
{
	public class InjuryAutoHealCollection : ISerializableGameData
	{
		/// <summary>
		/// The constructor gives each array seven slots, each holding its own list.
		/// </summary>
		public List<short>[] OuterBodyPartList;
		public List<short>[] InnerBodyPartList;

		public InjuryAutoHealCollection()
		{
			OuterBodyPartList = new List<short>[7];
			InnerBodyPartList = new List<short>[7];
			for (int i = 0; i < 7; i++)
			{
				OuterBodyPartList[i] = new List<short>();
				InnerBodyPartList[i] = new List<short>();
			}
		}

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			size += 2;
			if (OuterBodyPartList != null)
			{
				for (int i1 = 0; i1 < OuterBodyPartList.Length; i1++)
				{
					// For example, a slot holding three values adds 2 + 3 × 2 = 8 bytes.
					size += 2 + (OuterBodyPartList[i1] != null ? 2 * OuterBodyPartList[i1].Count : 0);
				}
			}
			size += 2;
			if (InnerBodyPartList != null)
			{
				for (int i2 = 0; i2 < InnerBodyPartList.Length; i2++)
				{
					size += 2 + (InnerBodyPartList[i2] != null ? 2 * InnerBodyPartList[i2].Count : 0);
				}
			}
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (OuterBodyPartList != null)
			{
				*(ushort*)ptr = (ushort)OuterBodyPartList.Length;
				ptr += 2;
				for (int i3 = 0; i3 < OuterBodyPartList.Length; i3++)
				{
					if (OuterBodyPartList[i3] != null)
					{
						*(ushort*)ptr = (ushort)OuterBodyPartList[i3].Count;
						ptr += 2;
						for (int i4 = 0; i4 < OuterBodyPartList[i3].Count; i4++)
						{
							*(short*)ptr = OuterBodyPartList[i3][i4];
							ptr += 2;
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
			if (InnerBodyPartList != null)
			{
				*(ushort*)ptr = (ushort)InnerBodyPartList.Length;
				ptr += 2;
				for (int i5 = 0; i5 < InnerBodyPartList.Length; i5++)
				{
					if (InnerBodyPartList[i5] != null)
					{
						*(ushort*)ptr = (ushort)InnerBodyPartList[i5].Count;
						ptr += 2;
						for (int i6 = 0; i6 < InnerBodyPartList[i5].Count; i6++)
						{
							*(short*)ptr = InnerBodyPartList[i5][i6];
							ptr += 2;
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
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			int count7 = *(ushort*)ptr;
			ptr += 2;
			if (count7 != ushort.MaxValue)
			{
				// A length mismatch allocates a new all-null array; every slot is then set from
				// the data, either to null or to a filled list.
				if (OuterBodyPartList == null || OuterBodyPartList.Length != count7)
					OuterBodyPartList = new List<short>[count7];
				for (int i8 = 0; i8 < count7; i8++)
				{
					int count9 = *(ushort*)ptr;
					ptr += 2;
					if (count9 == ushort.MaxValue)
						OuterBodyPartList[i8] = null;
					else
					{
						// An existing slot list is cleared and refilled in place rather than
						// replaced.
						if (OuterBodyPartList[i8] == null)
							OuterBodyPartList[i8] = new List<short>(count9);
						else
							OuterBodyPartList[i8].Clear();
						for (int i10 = 0; i10 < count9; i10++)
						{
							short element11 = default;
							element11 = *(short*)ptr;
							ptr += 2;
							OuterBodyPartList[i8].Add(element11);
						}
					}
				}
			}
			else
				OuterBodyPartList = null;
			int count12 = *(ushort*)ptr;
			ptr += 2;
			if (count12 != ushort.MaxValue)
			{
				if (InnerBodyPartList == null || InnerBodyPartList.Length != count12)
					InnerBodyPartList = new List<short>[count12];
				for (int i13 = 0; i13 < count12; i13++)
				{
					int count14 = *(ushort*)ptr;
					ptr += 2;
					if (count14 == ushort.MaxValue)
						InnerBodyPartList[i13] = null;
					else
					{
						if (InnerBodyPartList[i13] == null)
							InnerBodyPartList[i13] = new List<short>(count14);
						else
							InnerBodyPartList[i13].Clear();
						for (int i15 = 0; i15 < count14; i15++)
						{
							short element16 = default;
							element16 = *(short*)ptr;
							ptr += 2;
							InnerBodyPartList[i13].Add(element16);
						}
					}
				}
			}
			else
				InnerBodyPartList = null;
			// Returns the bytes consumed, which match what Serialize wrote for the same data.
			return (int)(ptr - pData);
		}
	}
}
