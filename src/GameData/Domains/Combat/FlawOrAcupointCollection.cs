/*
 * Maps each sbyte key to a list of (sbyte, int, int) entries and serializes the map in layers.
 * First comes a ushort entry count, then for each entry a 1-byte key, a ushort list count and 9
 * bytes per tuple. A null map or null list is written as the 65535 count marker and read back as
 * null. GetSerializedSize mirrors that layout, so one key holding two tuples costs 2 + 1 + 2 + 18
 * = 23 bytes.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Combat
{
	public class FlawOrAcupointCollection : ISerializableGameData
	{
		public Dictionary<sbyte, List<(sbyte, int, int)>> BodyPartDict = new Dictionary<sbyte, List<(sbyte, int, int)>>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			size += 2;
			if (BodyPartDict != null)
			{
				foreach (KeyValuePair<sbyte, List<(sbyte, int, int)>> pair1 in BodyPartDict)
				{
					size += 1;
					size += 2 + (pair1.Value != null ? 9 * pair1.Value.Count : 0);
				}
			}
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (BodyPartDict != null)
			{
				*(ushort*)ptr = (ushort)BodyPartDict.Count;
				ptr += 2;
				// Entries go out in dictionary enumeration order; Deserialize rebuilds by key, so
				// it does not depend on that order.
				foreach (KeyValuePair<sbyte, List<(sbyte, int, int)>> pair2 in BodyPartDict)
				{
					*(sbyte*)ptr = pair2.Key;
					ptr += 1;
					if (pair2.Value != null)
					{
						*(ushort*)ptr = (ushort)pair2.Value.Count;
						ptr += 2;
						for (int i3 = 0; i3 < pair2.Value.Count; i3++)
						{
							*(sbyte*)ptr = pair2.Value[i3].Item1;
							ptr += 1;
							*(int*)ptr = pair2.Value[i3].Item2;
							ptr += 4;
							*(int*)ptr = pair2.Value[i3].Item3;
							ptr += 4;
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
			int count4 = *(ushort*)ptr;
			ptr += 2;
			if (count4 == ushort.MaxValue)
				BodyPartDict = null;
			else
			{
				if (BodyPartDict == null)
					BodyPartDict = new Dictionary<sbyte, List<(sbyte, int, int)>>(count4);
				else
					BodyPartDict.Clear();
				// The map is cleared before it is refilled, so keys absent from the data do not
				// survive.
				for (int i5 = 0; i5 < count4; i5++)
				{
					sbyte key6 = default;
					key6 = *(sbyte*)ptr;
					ptr += 1;
					List<(sbyte, int, int)> value7 = default;
					int count8 = *(ushort*)ptr;
					ptr += 2;
					if (count8 == ushort.MaxValue)
						value7 = null;
					else
					{
						// value7 is still null at this point, so every entry gets a new list.
						if (value7 == null)
							value7 = new List<(sbyte, int, int)>(count8);
						else
							value7.Clear();
						for (int i9 = 0; i9 < count8; i9++)
						{
							(sbyte, int, int) element10 = default;
							sbyte item11 = *(sbyte*)ptr;
							ptr += 1;
							int item12 = *(int*)ptr;
							ptr += 4;
							int item13 = *(int*)ptr;
							ptr += 4;
							element10 = (item11, item12, item13);
							value7.Add(element10);
						}
					}
					// The indexer overwrites, so a key repeated in the data keeps its last list.
					BodyPartDict[key6] = value7;
				}
			}
			return (int)(ptr - pData);
		}
	}
}
