/*
 * Wraps a set of character ids that is created only when first asked for, written as a ushort
 * count followed by 4-byte ids, or as the count ushort.MaxValue alone when there is no set. Being
 * a struct, a copy taken before the set exists will not see one created later, while copies taken
 * after share the same set.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct CharacterSet : ISerializableGameData
	{
		private HashSet<int> _collection;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// Example: three ids give 2 + 4 * 3 = 14 bytes; a missing set gives only the 2-byte
			// marker.
			size += 2 + (_collection != null ? 4 * _collection.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (_collection != null)
			{
				*(ushort*)ptr = (ushort)_collection.Count;
				ptr += 2;
				foreach (int element1 in _collection)
				{
					*(int*)ptr = element1;
					ptr += 4;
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
				_collection = null;
			else
			{
				// An existing set is cleared and refilled rather than replaced, so any other
				// holder of it sees the new contents.
				if (_collection == null)
					_collection = new HashSet<int>();
				else
					_collection.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					int element4 = default;
					element4 = *(int*)ptr;
					ptr += 4;
					_collection.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}

		public int GetCount()
		{
			return _collection?.Count ?? 0;
		}

		public HashSet<int> GetCollection()
		{
			return _collection ??= new HashSet<int>();
		}

		public bool Add(int charId)
		{
			return GetCollection().Add(charId);
		}
	}
}
