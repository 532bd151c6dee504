/*
 * Wraps a list of kidnapped characters and serializes it as a ushort count followed by one 20-byte
 * record per entry. A count of 65535 stands for a null list.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct KidnappedCharacterList : ISerializableGameData
	{
		private List<KidnappedCharacter> _collection;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			size += 2 + (_collection != null ? 20 * _collection.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (_collection != null)
			{
				*(ushort*)ptr = (ushort)_collection.Count;
				ptr += 2;
				for (int i1 = 0; i1 < _collection.Count; i1++)
				{
					if (_collection[i1] != null)
						ptr += _collection[i1].Serialize(ptr);
					else
					{
						// A null entry becomes 20 zero bytes so the count still matches the
						// records. Deserialize reads it back as a new KidnappedCharacter, not as
						// null.
						new Span<byte>(ptr, 20).Clear();
						ptr += 20;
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
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				_collection = null;
			else
			{
				if (_collection == null)
					_collection = new List<KidnappedCharacter>(count2);
				else
					_collection.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					KidnappedCharacter element4 = null;
					if (element4 == null)
						element4 = new KidnappedCharacter();
					ptr += element4.Deserialize(ptr);
					_collection.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}

		public List<KidnappedCharacter> GetCollection()
		{
			// Creates and keeps an empty list on first use, so callers get a list even after a
			// null list was deserialized.
			return _collection ??= new List<KidnappedCharacter>();
		}
	}
}
