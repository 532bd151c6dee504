/*
 * Serializes a map of short keys to short values as a ushort count followed by 4-byte key/value
 * pairs. A count of 65535 marks a null map.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Combat
{
	public class CombatStateCollection : ISerializableGameData
	{
		public Dictionary<short, short> StateDict = new Dictionary<short, short>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			size += 2 + (StateDict != null ? 4 * StateDict.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (StateDict != null)
			{
				*(ushort*)ptr = (ushort)StateDict.Count;
				ptr += 2;
				// Pairs are written in the dictionary's enumeration order, with no sorting
				// applied.
				foreach (KeyValuePair<short, short> pair1 in StateDict)
				{
					*(short*)ptr = pair1.Key;
					ptr += 2;
					*(short*)ptr = pair1.Value;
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
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				StateDict = null;
			else
			{
				if (StateDict == null)
					StateDict = new Dictionary<short, short>(count2);
				else
					StateDict.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					short key4 = default;
					key4 = *(short*)ptr;
					ptr += 2;
					short value5 = default;
					value5 = *(short*)ptr;
					ptr += 2;
					// Assigning through the indexer means a repeated key in the data keeps its
					// last value instead of throwing. An existing map is cleared and reused rather
					// than replaced.
					StateDict[key4] = value5;
				}
			}
			return (int)(ptr - pData);
		}
	}
}
