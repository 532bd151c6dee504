/*
 * Reads and writes strings, unmanaged collections and ISerializableGameData objects directly at a
 * byte pointer. Each method returns the bytes it wrote or read, so a caller adds that to a cursor
 * and chains calls. Each size method gives what its matching Serialize writes, so a caller sizes
 * the buffer first and then writes into it. A null collection is written as a count of -1 and read
 * back as null, and the Deserialize methods reuse a collection passed by ref where they can.
 * Nothing here checks lengths, so the pointer must already cover the whole record.
 */
using System;
using System.Collections.Generic;

namespace GameData.Serializer
{
	/// <summary>
	/// Raw writers for the variable parts of data types: a string is a ushort char count (0xFFFF for
	/// null) and its UTF-16 chars; a list is an int count (-1 for null) and its elements.
	/// </summary>
	public static unsafe class SerializationHelper
	{
		public static int GetSerializedSize(string value)
		{
			// Example: "abc" takes 2 + 3 * 2 = 8 bytes, and null takes only the 2-byte marker.
			return 2 + (value == null ? 0 : value.Length * 2);
		}

		public static int Serialize(byte* pData, string value)
		{
			if (value == null)
			{
				*(ushort*)pData = ushort.MaxValue;
				return 2;
			}
			int length = value.Length;
			*(ushort*)pData = (ushort)length;
			fixed (char* pChars = value)
			{
				// Copies the UTF-16 code units as they are, with no encoding step, so the read
				// side must build the string from chars too.
				Buffer.MemoryCopy(pChars, pData + 2, length * 2, length * 2);
			}
			return 2 + length * 2;
		}

		public static int Deserialize(byte* pData, out string value)
		{
			ushort length = *(ushort*)pData;
			if (length == ushort.MaxValue)
			{
				value = null;
				return 2;
			}
			// A count of 0 gives an empty string, not null; only the 0xFFFF marker gives null.
			value = new string((char*)(pData + 2), 0, length);
			return 2 + length * 2;
		}

		public static int GetSerializedSize<T>(T[] items) where T : unmanaged
		{
			// Example: an int[3] takes 4 + 3 * 4 = 16 bytes.
			return 4 + (items == null ? 0 : items.Length * sizeof(T));
		}

		public static int Serialize<T>(byte* pData, T[] items) where T : unmanaged
		{
			if (items == null)
			{
				*(int*)pData = -1;
				return 4;
			}
			*(int*)pData = items.Length;
			T* pItems = (T*)(pData + 4);
			for (int i = 0; i < items.Length; i++)
			{
				pItems[i] = items[i];
			}
			return 4 + items.Length * sizeof(T);
		}

		public static int Deserialize<T>(byte* pData, ref T[] items) where T : unmanaged
		{
			int count = *(int*)pData;
			if (count < 0)
			{
				items = null;
				return 4;
			}
			// An array of the right length is overwritten in place, so anything else holding it
			// sees the new values.
			if (items == null || items.Length != count)
				items = new T[count];
			T* pItems = (T*)(pData + 4);
			for (int i = 0; i < count; i++)
			{
				items[i] = pItems[i];
			}
			return 4 + count * sizeof(T);
		}

		public static int GetSerializedSize<T>(List<T> items) where T : unmanaged
		{
			return 4 + (items == null ? 0 : items.Count * sizeof(T));
		}

		public static int Serialize<T>(byte* pData, List<T> items) where T : unmanaged
		{
			if (items == null)
			{
				*(int*)pData = -1;
				return 4;
			}
			*(int*)pData = items.Count;
			T* pItems = (T*)(pData + 4);
			for (int i = 0; i < items.Count; i++)
			{
				pItems[i] = items[i];
			}
			return 4 + items.Count * sizeof(T);
		}

		public static int Deserialize<T>(byte* pData, ref List<T> items) where T : unmanaged
		{
			int count = *(int*)pData;
			if (count < 0)
			{
				items = null;
				return 4;
			}
			// An existing list is emptied and refilled, so the caller keeps the same instance.
			if (items == null)
				items = new List<T>(count);
			else
				items.Clear();
			T* pItems = (T*)(pData + 4);
			for (int i = 0; i < count; i++)
			{
				items.Add(pItems[i]);
			}
			return 4 + count * sizeof(T);
		}

		public static int GetSerializedSize<T>(HashSet<T> items) where T : unmanaged
		{
			return 4 + (items == null ? 0 : items.Count * sizeof(T));
		}

		public static int Serialize<T>(byte* pData, HashSet<T> items) where T : unmanaged
		{
			if (items == null)
			{
				*(int*)pData = -1;
				return 4;
			}
			*(int*)pData = items.Count;
			T* pItems = (T*)(pData + 4);
			// Items are written in the set's enumeration order, so two equal sets can give
			// different bytes.
			foreach (T item in items)
			{
				*pItems++ = item;
			}
			return 4 + items.Count * sizeof(T);
		}

		public static int Deserialize<T>(byte* pData, ref HashSet<T> items) where T : unmanaged
		{
			int count = *(int*)pData;
			if (count < 0)
			{
				items = null;
				return 4;
			}
			if (items == null)
				items = new HashSet<T>();
			else
				items.Clear();
			T* pItems = (T*)(pData + 4);
			for (int i = 0; i < count; i++)
			{
				// Repeated values in the data collapse in the set, so Count can end up below
				// count, but the returned size still uses count and the cursor stays right.
				items.Add(pItems[i]);
			}
			return 4 + count * sizeof(T);
		}

		public static int GetSerializedSize<TKey, TValue>(Dictionary<TKey, TValue> items) where TKey : unmanaged where TValue : unmanaged
		{
			// Example: a Dictionary<int, short> with 2 entries takes 4 + 2 * (4 + 2) = 16 bytes.
			return 4 + (items == null ? 0 : items.Count * (sizeof(TKey) + sizeof(TValue)));
		}

		public static int Serialize<TKey, TValue>(byte* pData, Dictionary<TKey, TValue> items) where TKey : unmanaged where TValue : unmanaged
		{
			if (items == null)
			{
				*(int*)pData = -1;
				return 4;
			}
			*(int*)pData = items.Count;
			byte* pCur = pData + 4;
			foreach (KeyValuePair<TKey, TValue> pair in items)
			{
				*(TKey*)pCur = pair.Key;
				pCur += sizeof(TKey);
				*(TValue*)pCur = pair.Value;
				pCur += sizeof(TValue);
			}
			return (int)(pCur - pData);
		}

		public static int Deserialize<TKey, TValue>(byte* pData, ref Dictionary<TKey, TValue> items) where TKey : unmanaged where TValue : unmanaged
		{
			int count = *(int*)pData;
			if (count < 0)
			{
				items = null;
				return 4;
			}
			if (items == null)
				items = new Dictionary<TKey, TValue>(count);
			else
				items.Clear();
			byte* pCur = pData + 4;
			for (int i = 0; i < count; i++)
			{
				TKey key = *(TKey*)pCur;
				pCur += sizeof(TKey);
				// The indexer is used instead of Add, so a repeated key keeps its last value
				// instead of throwing.
				items[key] = *(TValue*)pCur;
				pCur += sizeof(TValue);
			}
			return (int)(pCur - pData);
		}

		/// <summary>
		/// One presence byte, then the value's own bytes when it is there.
		/// </summary>
		public static int GetObjectSize<T>(T value) where T : ISerializableGameData
		{
			// For a struct T, value is never null, so the result is always 1 plus its size.
			return value == null ? 1 : 1 + value.GetSerializedSize();
		}

		public static int SerializeObject<T>(byte* pData, T value) where T : ISerializableGameData
		{
			if (value == null)
			{
				*pData = 0;
				return 1;
			}
			*pData = 1;
			return 1 + value.Serialize(pData + 1);
		}

		public static int DeserializeObject<T>(byte* pData, ref T value) where T : ISerializableGameData, new()
		{
			// Flag 0 resets the value to default, which is null for a class.
			if (*pData == 0)
			{
				value = default(T);
				return 1;
			}
			// An existing object is filled in place rather than replaced.
			if (value == null)
				value = new T();
			return 1 + value.Deserialize(pData + 1);
		}

		public static int GetObjectsSize<T>(IReadOnlyList<T> items) where T : ISerializableGameData
		{
			// A null list still takes 4 bytes, for its -1 count.
			if (items == null)
				return 4;
			int size = 4;
			for (int i = 0; i < items.Count; i++)
			{
				// Example: two IntPair entries take 4 + 2 * (1 + 8) = 22 bytes.
				size += GetObjectSize(items[i]);
			}
			return size;
		}

		public static int SerializeObjects<T>(byte* pData, IReadOnlyList<T> items) where T : ISerializableGameData
		{
			if (items == null)
			{
				*(int*)pData = -1;
				return 4;
			}
			*(int*)pData = items.Count;
			byte* pCur = pData + 4;
			for (int i = 0; i < items.Count; i++)
			{
				pCur += SerializeObject(pCur, items[i]);
			}
			return (int)(pCur - pData);
		}

		public static int DeserializeObjects<T>(byte* pData, ref List<T> items) where T : ISerializableGameData, new()
		{
			int count = *(int*)pData;
			if (count < 0)
			{
				items = null;
				return 4;
			}
			if (items == null)
				items = new List<T>(count);
			else
				items.Clear();
			byte* pCur = pData + 4;
			for (int i = 0; i < count; i++)
			{
				// Each item starts at default, so for a class T this overload always builds new
				// objects.
				T item = default(T);
				pCur += DeserializeObject(pCur, ref item);
				items.Add(item);
			}
			return (int)(pCur - pData);
		}

		public static int DeserializeObjects<T>(byte* pData, ref T[] items) where T : ISerializableGameData, new()
		{
			int count = *(int*)pData;
			if (count < 0)
			{
				items = null;
				return 4;
			}
			if (items == null || items.Length != count)
				items = new T[count];
			byte* pCur = pData + 4;
			for (int i = 0; i < count; i++)
			{
				// Elements are passed by ref, so objects already in an array of the same length
				// are reused and filled in place.
				pCur += DeserializeObject(pCur, ref items[i]);
			}
			return (int)(pCur - pData);
		}
	}
}
