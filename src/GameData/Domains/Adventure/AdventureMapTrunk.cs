/*
 * A variable-size record: a branch-index byte, then Points and Connects, each as a ushort count
 * followed by fixed-size elements of 24 and 12 bytes; a null list is written as count
 * ushort.MaxValue and read back as null, so counts must stay below 65535.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Adventure
{
	public class AdventureMapTrunk : ISerializableGameData
	{
		public sbyte BranchIndex;
		public List<AdventureMapPoint> Points = new List<AdventureMapPoint>();
		public List<AdventureMapConnect> Connects = new List<AdventureMapConnect>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 1;
			size += 2 + (Points != null ? 24 * Points.Count : 0);
			// Example: 3 points and 2 connects give 1 + 2 + 72 + 2 + 24 = 101 bytes; a null list
			// costs only its 2-byte count.
			size += 2 + (Connects != null ? 12 * Connects.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(sbyte*)ptr = BranchIndex;
			ptr += 1;
			if (Points != null)
			{
				*(ushort*)ptr = (ushort)Points.Count;
				ptr += 2;
				for (int i1 = 0; i1 < Points.Count; i1++)
				{
					if (Points[i1] != null)
						ptr += Points[i1].Serialize(ptr);
					else
					{
						// A null point is written as 24 zero bytes, so it reads back as a point
						// with every field zero, not as null.
						new Span<byte>(ptr, 24).Clear();
						ptr += 24;
					}
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (Connects != null)
			{
				*(ushort*)ptr = (ushort)Connects.Count;
				ptr += 2;
				for (int i2 = 0; i2 < Connects.Count; i2++)
				{
					if (Connects[i2] != null)
						ptr += Connects[i2].Serialize(ptr);
					else
					{
						new Span<byte>(ptr, 12).Clear();
						ptr += 12;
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
			BranchIndex = *(sbyte*)ptr;
			ptr += 1;
			int count3 = *(ushort*)ptr;
			ptr += 2;
			if (count3 == ushort.MaxValue)
				Points = null;
			else
			{
				// An existing list is cleared and refilled rather than replaced, and its elements
				// are always new objects.
				if (Points == null)
					Points = new List<AdventureMapPoint>(count3);
				else
					Points.Clear();
				for (int i4 = 0; i4 < count3; i4++)
				{
					AdventureMapPoint element5 = null;
					if (element5 == null)
						element5 = new AdventureMapPoint();
					ptr += element5.Deserialize(ptr);
					Points.Add(element5);
				}
			}
			int count6 = *(ushort*)ptr;
			ptr += 2;
			if (count6 == ushort.MaxValue)
				Connects = null;
			else
			{
				if (Connects == null)
					Connects = new List<AdventureMapConnect>(count6);
				else
					Connects.Clear();
				for (int i7 = 0; i7 < count6; i7++)
				{
					AdventureMapConnect element8 = null;
					if (element8 == null)
						element8 = new AdventureMapConnect();
					ptr += element8.Deserialize(ptr);
					Connects.Add(element8);
				}
			}
			// Returns the bytes consumed so a caller can read the next record right after.
			return (int)(ptr - pData);
		}
	}
}
