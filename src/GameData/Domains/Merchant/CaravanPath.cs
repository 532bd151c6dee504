/*
 * Stores a caravan's route as a list of map locations plus a queue of node indexes into that
 * route, and packs both with a wait counter into a byte buffer. Serialize and Deserialize walk the
 * same order: FullPath, MoveNodes, MoveWaitDays. GetCurrLocation treats the first queued node as
 * the caravan's position on FullPath.
 */
using System.Collections.Generic;
using GameData.Domains.Map;
using GameData.Serializer;

namespace GameData.Domains.Merchant
{
	public class CaravanPath : ISerializableGameData
	{
		public List<Location> FullPath = new List<Location>();
		public List<short> MoveNodes = new List<short>();
		public short MoveWaitDays;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// Starts with MoveWaitDays' 2 bytes; each list adds a 2-byte count and 4 bytes per
			// Location or 2 per node, so 3 locations and 2 nodes give 2 + 14 + 6 = 22.
			int size = 2;
			size += 2 + (FullPath != null ? 4 * FullPath.Count : 0);
			size += 2 + (MoveNodes != null ? 2 * MoveNodes.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			// A null list is written as the count ushort.MaxValue with no elements, which
			// Deserialize turns back into null.
			if (FullPath != null)
			{
				*(ushort*)ptr = (ushort)FullPath.Count;
				ptr += 2;
				for (int i1 = 0; i1 < FullPath.Count; i1++)
				{
					ptr += FullPath[i1].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (MoveNodes != null)
			{
				*(ushort*)ptr = (ushort)MoveNodes.Count;
				ptr += 2;
				for (int i2 = 0; i2 < MoveNodes.Count; i2++)
				{
					*(short*)ptr = MoveNodes[i2];
					ptr += 2;
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			*(short*)ptr = MoveWaitDays;
			ptr += 2;
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			int count3 = *(ushort*)ptr;
			ptr += 2;
			if (count3 == ushort.MaxValue)
				FullPath = null;
			else
			{
				// An existing list is cleared and reused rather than reallocated.
				if (FullPath == null)
					FullPath = new List<Location>(count3);
				else
					FullPath.Clear();
				for (int i4 = 0; i4 < count3; i4++)
				{
					Location element5 = default;
					ptr += element5.Deserialize(ptr);
					FullPath.Add(element5);
				}
			}
			int count6 = *(ushort*)ptr;
			ptr += 2;
			if (count6 == ushort.MaxValue)
				MoveNodes = null;
			else
			{
				if (MoveNodes == null)
					MoveNodes = new List<short>(count6);
				else
					MoveNodes.Clear();
				for (int i7 = 0; i7 < count6; i7++)
				{
					short element8 = default;
					element8 = *(short*)ptr;
					ptr += 2;
					MoveNodes.Add(element8);
				}
			}
			MoveWaitDays = *(short*)ptr;
			ptr += 2;
			return (int)(ptr - pData);
		}

		public Location GetCurrLocation()
		{
			// Example: MoveNodes [3, 7] returns FullPath[3]; an empty MoveNodes or an index
			// outside FullPath gives Location.Invalid.
			int index = MoveNodes.Count > 0 ? MoveNodes[0] : -1;
			return index >= 0 && index < FullPath.Count ? FullPath[index] : Location.Invalid;
		}
	}
}
