/*
 * Holds three parallel-looking arrays of cricket data: block ids, triggered flags and indices. It
 * copies them and packs them into bytes. Each array is written as a 2-byte length followed by its
 * elements, with ushort.MaxValue as the length of a null array. The copy constructor and
 * Deserialize both produce arrays that do not share storage with their source.
 */
using GameData.Serializer;

namespace GameData.Domains.Map
{
	public class CricketPlaceData : ISerializableGameData
	{
		public short[] CricketBlocks;
		public bool[] CricketTriggered;
		public short[] RealCircketIdx;

		public CricketPlaceData()
		{
		}

		public CricketPlaceData(CricketPlaceData other)
		{
			// Clone copies the arrays, so changing the new object leaves the other untouched. A
			// null array stays null.
			CricketBlocks = (short[])other.CricketBlocks?.Clone();
			CricketTriggered = (bool[])other.CricketTriggered?.Clone();
			RealCircketIdx = (short[])other.RealCircketIdx?.Clone();
		}

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// Element sizes are 2 bytes for short and 1 byte for bool, plus 2 bytes per count. For
			// example, 4 blocks, 4 flags and a null index array give 10 + 6 + 2 = 18.
			size += 2 + (CricketBlocks != null ? 2 * CricketBlocks.Length : 0);
			size += 2 + (CricketTriggered != null ? 1 * CricketTriggered.Length : 0);
			size += 2 + (RealCircketIdx != null ? 2 * RealCircketIdx.Length : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			// A null array writes only the ushort.MaxValue length.
			if (CricketBlocks != null)
			{
				*(ushort*)ptr = (ushort)CricketBlocks.Length;
				ptr += 2;
				for (int i1 = 0; i1 < CricketBlocks.Length; i1++)
				{
					*(short*)ptr = CricketBlocks[i1];
					ptr += 2;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (CricketTriggered != null)
			{
				*(ushort*)ptr = (ushort)CricketTriggered.Length;
				ptr += 2;
				for (int i2 = 0; i2 < CricketTriggered.Length; i2++)
				{
					*(bool*)ptr = CricketTriggered[i2];
					ptr += 1;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (RealCircketIdx != null)
			{
				*(ushort*)ptr = (ushort)RealCircketIdx.Length;
				ptr += 2;
				for (int i3 = 0; i3 < RealCircketIdx.Length; i3++)
				{
					*(short*)ptr = RealCircketIdx[i3];
					ptr += 2;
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
			int count4 = *(ushort*)ptr;
			ptr += 2;
			// Any length other than ushort.MaxValue, including 0, yields an array.
			if (count4 != ushort.MaxValue)
			{
				// The current array is reused only when its length already matches. Otherwise a
				// new array is allocated, so the result never keeps stale trailing elements.
				if (CricketBlocks == null || CricketBlocks.Length != count4)
					CricketBlocks = new short[count4];
				for (int i5 = 0; i5 < count4; i5++)
				{
					CricketBlocks[i5] = *(short*)ptr;
					ptr += 2;
				}
			}
			else
				CricketBlocks = null;
			int count6 = *(ushort*)ptr;
			ptr += 2;
			if (count6 != ushort.MaxValue)
			{
				if (CricketTriggered == null || CricketTriggered.Length != count6)
					CricketTriggered = new bool[count6];
				for (int i7 = 0; i7 < count6; i7++)
				{
					CricketTriggered[i7] = *(bool*)ptr;
					ptr += 1;
				}
			}
			else
				CricketTriggered = null;
			int count8 = *(ushort*)ptr;
			ptr += 2;
			if (count8 != ushort.MaxValue)
			{
				if (RealCircketIdx == null || RealCircketIdx.Length != count8)
					RealCircketIdx = new short[count8];
				for (int i9 = 0; i9 < count8; i9++)
				{
					RealCircketIdx[i9] = *(short*)ptr;
					ptr += 2;
				}
			}
			else
				RealCircketIdx = null;
			return (int)(ptr - pData);
		}
	}
}
