/*
 * Converts dictionaries with unmanaged keys to and from byte blocks in a RawDataPool, with one set
 * of overloads per value type. Each block begins with a 4-byte count and a 4-byte sign: sign 0
 * marks a full snapshot of every key/value pair, and sign 1 marks a list of typed records, each
 * holding a type byte, the key and, for set records, the value. The snapshot writers fill one
 * allocation sized in advance. The delta writers replay a SingleValueCollection modification list
 * against the current dictionary. Each reader detects either form from the sign and applies it to
 * the dictionary passed in.
 */
using System.Collections.Generic;
using GameData.Common;
using GameData.Domains.Character;
using GameData.Domains.Information;
using GameData.Domains.Taiwu;
using GameData.Utilities;
using ShortList = Config.ShortList;
using SingleValueCollection = GameData.Common.SingleValueCollection;

namespace GameData.Serializer
{
	/// <summary>
	/// 提供序列化Property数据使用。
	/// 由于涉及到Unsafe相关操作，所以对代码进行了分离。
	/// Note：请勿在其他地方使用！
	/// </summary>
	public static unsafe partial class Serializer
	{
		/// <summary>
		/// Reads a SkillBreakPlate block back into item, either applying the delta records in place
		/// or rebuilding from a snapshot. Returns the bytes consumed after the count header,
		/// including the 4-byte sign, so a delta block with no records returns 4.
		/// </summary>
		public static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset,IDictionary<TKey, SkillBreakPlate> item) where TKey : unmanaged
		{
			int count;
			// In delta blocks the header count is the number of records; in snapshot blocks it is
			// the number of entries.
			byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			//结构标志
			sbyte sign = (sbyte)*(int*)pData;
			pData += 4;
			if (sign == 1)
			{
				//Check
				if (count <= 0) return 4;
				byte* p = pData;
				for (int i = 0; i < count; i++)
				{
					// Each record begins with one type byte and then the raw key bytes. Types 0
					// and 1 both carry a value and are applied the same way, 2 removes the key and
					// 3 clears the dictionary. Any other type byte consumes only the key.
					sbyte type = *(sbyte*) p;
					p++;
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					switch (type)
					{
						case 0:
						case 1:
							//value
							int valueLen = *(int*)p;
							p += 4;
							if (valueLen > 0) {
								var value = new SkillBreakPlate();
								p += value.Deserialize(p);
								// The indexer is used, so a set record either adds the key or
								// overwrites its current value.
								item[key] = value;
							}
							else {
								item[key] = null;
							}
							break;
						case 2:
							item.Remove(key);
							break;
						case 3:
							// Records are applied in stream order, so a clear removes entries set
							// by earlier records but not by later ones. The key stored with a
							// clear record is read and not used.
							item.Clear();
							break;
					}
				}
				return 4 + (int)(p - pData);
			}
			else
			{
				//Clear
				item.Clear();
				//Check
				if (count <= 0) return 4;
				//数据写入
				byte* p = pData;//项开始的索引
				// Snapshot entries have no type byte: each is a key, then a 4-byte length prefix,
				// then the value when the prefix is positive.
				for (int i = 0; i < count; i++)
				{
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					//value
					int valueLen = *(int*)p;
					p += 4;
					if (valueLen > 0) {
						var value = new SkillBreakPlate();
						p += value.Deserialize(p);
						// The dictionary was cleared just above, so Add fails only when the stream
						// itself repeats a key.
						item.Add(key, value);
					}
					else {
						item.Add(key, null);
					}
				}
				return 4 + (int)(p - pData);
			}
		}
		/// <summary>
		/// ShortList values carry no length prefix and have no null case. Each value is
		/// deserialized into a default instance directly after its key.
		/// </summary>
		public static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset,IDictionary<TKey, ShortList> item) where TKey : unmanaged
		{
			int count;
			byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			//结构标志
			sbyte sign = (sbyte)*(int*)pData;
			pData += 4;
			if (sign == 1)
			{
				//Check
				if (count <= 0) return 4;
				byte* p = pData;
				for (int i = 0; i < count; i++)
				{
					sbyte type = *(sbyte*) p;
					p++;
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					switch (type)
					{
						case 0:
						case 1:
							//value
							ShortList value = default(ShortList);
							// ShortList has no fixed size, so the byte count returned by
							// Deserialize is the only way to find where the next record starts.
							p += value.Deserialize(p);
							item[key] = value;
							break;
						case 2:
							item.Remove(key);
							break;
						case 3:
							item.Clear();
							break;
					}
				}
				return 4 + (int)(p - pData);
			}
			else
			{
				//Clear
				item.Clear();
				//Check
				if (count <= 0) return 4;
				//数据写入
				byte* p = pData;//项开始的索引
				for (int i = 0; i < count; i++)
				{
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					//value
					ShortList value = default(ShortList);
					p += value.Deserialize(p);
					item.Add(key, value);
				}
				return 4 + (int)(p - pData);
			}
		}
		/// <summary>
		/// Writes the whole ShortList dictionary as a snapshot. The first pass sums the sizes so
		/// that one allocation holds everything, and the second pass writes the key/value pairs
		/// back to back. For two int keys whose values serialize to 6 and 10 bytes, maxLen is 4 +
		/// (4+6) + (4+10) = 28.
		/// </summary>
		public static int SerializeModifications<TKey>(IDictionary<TKey, ShortList> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int maxLen = 4;
			foreach (var kvp in item)
			{
				ShortList val = kvp.Value;
				maxLen += sizeof(TKey) + val.GetSerializedSize();
			}
			byte* pData;
			// The entry count goes into the allocation header, and the reader gets it back as
			// count.
			int offset = dataPool.AllocateWithHeader(maxLen, &pData, (uint)item.Count, false);
			*(int*)pData = 0;
			// Sign 0 marks a snapshot; stepping past it leaves pData on the first entry.
			pData += 4;
			foreach (var kvp in item)
			{
				//key
				TKey key = kvp.Key;
				//value
				ShortList val = kvp.Value;
				*(TKey*)pData = key;
				pData += sizeof(TKey);
				pData += val.Serialize(pData);
			}
			// The reader takes this same offset to locate the block.
			return offset;
		}
		/// <summary>
		/// Writes only the listed changes, as type/key/value records. For set records the value
		/// comes from item's current contents, not from the modification. The 8 bytes allocated
		/// first hold the record count, filled in at the end, and the sign 1. Each record is then
		/// allocated and written separately, so the layout depends on those allocations following
		/// the head in order.
		/// </summary>
		public static int SerializeModifications<TKey>(IDictionary<TKey, ShortList> item, RawDataPool dataPool, SingleValueCollection.SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int realCount = count;
			byte* pData;
			// The offsets returned by the per-record Allocate calls below are not kept; only this
			// head offset is returned.
			int offset = dataPool.Allocate(8, &pData);
			*(int*)(pData+4) = 1;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollection.SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				switch (type)
				{
					case 0:
					case 1:
						{
						//Check
						ShortList val;
						// A set or add record whose key is no longer in item is skipped and not
						// counted. For example, five modifications with one missing key produce a
						// stored count of 4.
						if (!item.TryGetValue(modification.Id, out val)) 
						{
							realCount--;
							continue;
						}
						//length
						int len = 1 + sizeof(TKey) + val.GetSerializedSize();
						//alloc
						byte* ptr;
						// With an int key and a value that serializes to 6 bytes, this record
						// takes 1 + 4 + 6 = 11 bytes.
						dataPool.Allocate(len, &ptr);
						//type
						*(sbyte*)ptr = modification.Type;
						ptr++;
						//key
						*(TKey*)ptr = modification.Id;
						ptr += sizeof(TKey);
						//value
						ptr += val.Serialize(ptr);
						break;
					}
					// Remove records hold only the type and key. They need no lookup in item and
					// are always counted.
					case 2:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
					// Clear records also carry a key, because the reader reads a key before acting
					// on any record type.
					case 3:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
				}
			}
			// The head is reached again through its offset instead of the first pointer, so the
			// count is written through a pointer obtained after all record allocations.
			pData = dataPool.GetPointer(offset);
			*(int*)pData = realCount;
			return offset;
		}
		/// <summary>
		/// Values are fixed 2-byte shorts read in place. Each set record therefore takes 1 +
		/// sizeof(TKey) + 2 bytes, and each snapshot entry takes sizeof(TKey) + 2.
		/// </summary>
		public static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset,IDictionary<TKey, short> item) where TKey : unmanaged
		{
			int count;
			byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			//结构标志
			sbyte sign = (sbyte)*(int*)pData;
			pData += 4;
			if (sign == 1)
			{
				//Check
				if (count <= 0) return 4;
				byte* p = pData;
				for (int i = 0; i < count; i++)
				{
					sbyte type = *(sbyte*) p;
					p++;
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					switch (type)
					{
						case 0:
						case 1:
							//value
							var value = *(short*)p;
							p += 2;
							item[key] = value;
							break;
						case 2:
							item.Remove(key);
							break;
						case 3:
							item.Clear();
							break;
					}
				}
				// For example, two set records with int keys make p - pData equal to 2 * 7 = 14,
				// so 18 is returned.
				return 4 + (int)(p - pData);
			}
			else
			{
				//Clear
				item.Clear();
				//Check
				if (count <= 0) return 4;
				//数据写入
				byte* p = pData;//项开始的索引
				for (int i = 0; i < count; i++)
				{
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					//value
					var value = *(short*)p;
					p += 2;
					item.Add(key, value);
				}
				return 4 + (int)(p - pData);
			}
		}
		/// <summary>
		/// Entries have a fixed size, so the block length is computed without a sizing pass: three
		/// entries with int keys need 4 + (4 + 2) * 3 = 22 bytes.
		/// </summary>
		public static int SerializeModifications<TKey>(IDictionary<TKey, short> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int count = item.Count;
			int maxLen = 4 + (sizeof(TKey) + 2) * count;
			byte* pData;
			int offset = dataPool.AllocateWithHeader(maxLen, &pData, (uint)count, false);
			*(int*)pData = 0;
			pData += 4;
			foreach (var kvp in item)
			{
				//key
				TKey key = kvp.Key;
				//value
				short val = kvp.Value;
				*(TKey*)pData = key;
				pData += sizeof(TKey);
				*(short*)pData = val;
				pData += 2;
			}
			return offset;
		}
		/// <summary>
		/// Writes the same record stream as the other delta writers, with the short value placed
		/// inline after the key.
		/// </summary>
		public static int SerializeModifications<TKey>(IDictionary<TKey, short> item, RawDataPool dataPool, SingleValueCollection.SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int realCount = count;
			byte* pData;
			int offset = dataPool.Allocate(8, &pData);
			*(int*)(pData+4) = 1;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollection.SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				switch (type)
				{
					case 0:
					case 1:
						{
						//Check
						short val;
						if (!item.TryGetValue(modification.Id, out val)) 
						{
							realCount--;
							continue;
						}
						//length
						int len = 1 + sizeof(TKey) + 2;
						//alloc
						byte* ptr;
						// With an int key, a set record here is 1 + 4 + 2 = 7 bytes.
						dataPool.Allocate(len, &ptr);
						//type
						*(sbyte*)ptr = modification.Type;
						ptr++;
						//key
						*(TKey*)ptr = modification.Id;
						ptr += sizeof(TKey);
						//value
						*(short*)ptr = val;
						ptr += 2;
						break;
					}
					case 2:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
					case 3:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
				}
			}
			pData = dataPool.GetPointer(offset);
			*(int*)pData = realCount;
			return offset;
		}
		/// <summary>
		/// Each VillagerWorkData value is read into a new instance. There is no length prefix and
		/// no null case.
		/// </summary>
		public static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset,IDictionary<TKey, VillagerWorkData> item) where TKey : unmanaged
		{
			int count;
			byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			//结构标志
			sbyte sign = (sbyte)*(int*)pData;
			pData += 4;
			if (sign == 1)
			{
				//Check
				if (count <= 0) return 4;
				byte* p = pData;
				for (int i = 0; i < count; i++)
				{
					sbyte type = *(sbyte*) p;
					p++;
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					switch (type)
					{
						case 0:
						case 1:
							//value
							VillagerWorkData value = new VillagerWorkData();
							p += value.Deserialize(p);
							item[key] = value;
							break;
						case 2:
							item.Remove(key);
							break;
						case 3:
							item.Clear();
							break;
					}
				}
				return 4 + (int)(p - pData);
			}
			else
			{
				//Clear
				item.Clear();
				//Check
				if (count <= 0) return 4;
				//数据写入
				byte* p = pData;//项开始的索引
				for (int i = 0; i < count; i++)
				{
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					//value
					VillagerWorkData value = new VillagerWorkData();
					p += value.Deserialize(p);
					item.Add(key, value);
				}
				return 4 + (int)(p - pData);
			}
		}
		/// <summary>
		/// The snapshot size assumes 20 serialized bytes per VillagerWorkData, while the pointer
		/// still moves by what Serialize returns. Two entries with int keys need 4 + (4 + 20) * 2 =
		/// 52 bytes.
		/// </summary>
		public static int SerializeModifications<TKey>(IDictionary<TKey, VillagerWorkData> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int count = item.Count;
			int maxLen = 4 + (sizeof(TKey) + 20) * count;
			byte* pData;
			int offset = dataPool.AllocateWithHeader(maxLen, &pData, (uint)count, false);
			*(int*)pData = 0;
			pData += 4;
			foreach (var kvp in item)
			{
				//key
				TKey key = kvp.Key;
				//value
				VillagerWorkData val = kvp.Value;
				*(TKey*)pData = key;
				pData += sizeof(TKey);
				pData += val.Serialize(pData);
			}
			return offset;
		}
		public static int SerializeModifications<TKey>(IDictionary<TKey, VillagerWorkData> item, RawDataPool dataPool, SingleValueCollection.SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int realCount = count;
			byte* pData;
			int offset = dataPool.Allocate(8, &pData);
			*(int*)(pData+4) = 1;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollection.SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				switch (type)
				{
					case 0:
					case 1:
						{
						//Check
						VillagerWorkData val;
						if (!item.TryGetValue(modification.Id, out val)) 
						{
							realCount--;
							continue;
						}
						//length
						int len = 1 + sizeof(TKey) + 20;
						//alloc
						byte* ptr;
						// The allocation uses the fixed 20-byte value size, but ptr advances by
						// the count Serialize reports.
						dataPool.Allocate(len, &ptr);
						//type
						*(sbyte*)ptr = modification.Type;
						ptr++;
						//key
						*(TKey*)ptr = modification.Id;
						ptr += sizeof(TKey);
						//value
						ptr += val.Serialize(ptr);
						break;
					}
					case 2:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
					case 3:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
				}
			}
			pData = dataPool.GetPointer(offset);
			*(int*)pData = realCount;
			return offset;
		}
		/// <summary>
		/// With VoidValue values the dictionary acts as a set of keys. The value's Deserialize
		/// return is still added, so the reader moves by whatever the writer's Serialize produced.
		/// </summary>
		public static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset,IDictionary<TKey, VoidValue> item) where TKey : unmanaged
		{
			int count;
			byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			//结构标志
			sbyte sign = (sbyte)*(int*)pData;
			pData += 4;
			if (sign == 1)
			{
				//Check
				if (count <= 0) return 4;
				byte* p = pData;
				for (int i = 0; i < count; i++)
				{
					sbyte type = *(sbyte*) p;
					p++;
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					switch (type)
					{
						case 0:
						case 1:
							//value
							VoidValue value = default(VoidValue);
							p += value.Deserialize(p);
							item[key] = value;
							break;
						case 2:
							item.Remove(key);
							break;
						case 3:
							item.Clear();
							break;
					}
				}
				return 4 + (int)(p - pData);
			}
			else
			{
				//Clear
				item.Clear();
				//Check
				if (count <= 0) return 4;
				//数据写入
				byte* p = pData;//项开始的索引
				for (int i = 0; i < count; i++)
				{
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					//value
					VoidValue value = default(VoidValue);
					p += value.Deserialize(p);
					item.Add(key, value);
				}
				return 4 + (int)(p - pData);
			}
		}
		public static int SerializeModifications<TKey>(IDictionary<TKey, VoidValue> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int count = item.Count;
			// Sizing counts only the keys: three int keys need 4 + 4 * 3 = 16 bytes. The return of
			// Serialize is still added to the pointer below.
			int maxLen = 4 + sizeof(TKey) * count;
			byte* pData;
			int offset = dataPool.AllocateWithHeader(maxLen, &pData, (uint)count, false);
			*(int*)pData = 0;
			pData += 4;
			foreach (var kvp in item)
			{
				//key
				TKey key = kvp.Key;
				//value
				VoidValue val = kvp.Value;
				*(TKey*)pData = key;
				pData += sizeof(TKey);
				pData += val.Serialize(pData);
			}
			return offset;
		}
		public static int SerializeModifications<TKey>(IDictionary<TKey, VoidValue> item, RawDataPool dataPool, SingleValueCollection.SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int realCount = count;
			byte* pData;
			int offset = dataPool.Allocate(8, &pData);
			*(int*)(pData+4) = 1;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollection.SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				switch (type)
				{
					case 0:
					case 1:
						{
						//Check
						VoidValue val;
						if (!item.TryGetValue(modification.Id, out val)) 
						{
							realCount--;
							continue;
						}
						//length
						int len = 1 + sizeof(TKey);
						//alloc
						byte* ptr;
						// A set record is sized as the type byte plus the key, the same as remove
						// and clear records.
						dataPool.Allocate(len, &ptr);
						//type
						*(sbyte*)ptr = modification.Type;
						ptr++;
						//key
						*(TKey*)ptr = modification.Id;
						ptr += sizeof(TKey);
						//value
						ptr += val.Serialize(ptr);
						break;
					}
					case 2:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
					case 3:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
				}
			}
			pData = dataPool.GetPointer(offset);
			*(int*)pData = realCount;
			return offset;
		}
		/// <summary>
		/// CharacterSet values are built with new and read straight after the key, with no length
		/// prefix and no null case.
		/// </summary>
		public static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset,IDictionary<TKey, CharacterSet> item) where TKey : unmanaged
		{
			int count;
			byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			//结构标志
			sbyte sign = (sbyte)*(int*)pData;
			pData += 4;
			if (sign == 1)
			{
				//Check
				if (count <= 0) return 4;
				byte* p = pData;
				for (int i = 0; i < count; i++)
				{
					sbyte type = *(sbyte*) p;
					p++;
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					switch (type)
					{
						case 0:
						case 1:
							//value
							var value = new CharacterSet();
							p += value.Deserialize(p);
							item[key] = value;
							break;
						case 2:
							item.Remove(key);
							break;
						case 3:
							item.Clear();
							break;
					}
				}
				return 4 + (int)(p - pData);
			}
			else
			{
				//Clear
				item.Clear();
				//Check
				if (count <= 0) return 4;
				//数据写入
				byte* p = pData;//项开始的索引
				for (int i = 0; i < count; i++)
				{
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					//value
					var value = new CharacterSet();
					p += value.Deserialize(p);
					item.Add(key, value);
				}
				return 4 + (int)(p - pData);
			}
		}
		/// <summary>
		/// Like the ShortList writer, this sums GetSerializedSize for every entry before making the
		/// single allocation.
		/// </summary>
		public static int SerializeModifications<TKey>(IDictionary<TKey, CharacterSet> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int maxLen = 4;
			foreach (var kvp in item)
			{
				CharacterSet val = kvp.Value;
				maxLen += sizeof(TKey) + val.GetSerializedSize();
			}
			byte* pData;
			int offset = dataPool.AllocateWithHeader(maxLen, &pData, (uint)item.Count, false);
			*(int*)pData = 0;
			pData += 4;
			foreach (var kvp in item)
			{
				//key
				TKey key = kvp.Key;
				//value
				CharacterSet val = kvp.Value;
				*(TKey*)pData = key;
				pData += sizeof(TKey);
				pData += val.Serialize(pData);
			}
			return offset;
		}
		/// <summary>
		/// Each set record is sized from the current value's GetSerializedSize, so the allocation
		/// matches what Serialize then writes.
		/// </summary>
		public static int SerializeModifications<TKey>(IDictionary<TKey, CharacterSet> item, RawDataPool dataPool, SingleValueCollection.SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int realCount = count;
			byte* pData;
			int offset = dataPool.Allocate(8, &pData);
			*(int*)(pData+4) = 1;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollection.SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				switch (type)
				{
					case 0:
					case 1:
						{
						//Check
						CharacterSet val;
						if (!item.TryGetValue(modification.Id, out val)) 
						{
							realCount--;
							continue;
						}
						//length
						int len = 1 + sizeof(TKey) + val.GetSerializedSize();
						//alloc
						byte* ptr;
						dataPool.Allocate(len, &ptr);
						//type
						*(sbyte*)ptr = modification.Type;
						ptr++;
						//key
						*(TKey*)ptr = modification.Id;
						ptr += sizeof(TKey);
						//value
						ptr += val.Serialize(ptr);
						break;
					}
					case 2:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
					case 3:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
				}
			}
			pData = dataPool.GetPointer(offset);
			*(int*)pData = realCount;
			return offset;
		}
		/// <summary>
		/// Like the SkillBreakPlate reader, each value here is preceded by a 4-byte length prefix,
		/// and zero marks null, so null entries survive a round trip.
		/// </summary>
		public static int DeserializeModifications<TKey>(RawDataPool dataPool, int offset,IDictionary<TKey, NormalInformationCollection> item) where TKey : unmanaged
		{
			int count;
			byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			//结构标志
			sbyte sign = (sbyte)*(int*)pData;
			pData += 4;
			if (sign == 1)
			{
				//Check
				if (count <= 0) return 4;
				byte* p = pData;
				for (int i = 0; i < count; i++)
				{
					sbyte type = *(sbyte*) p;
					p++;
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					switch (type)
					{
						case 0:
						case 1:
							//value
							int valueLen = *(int*)p;
							p += 4;
							if (valueLen > 0) {
								var value = new NormalInformationCollection();
								p += value.Deserialize(p);
								item[key] = value;
							}
							else {
								item[key] = null;
							}
							break;
						case 2:
							item.Remove(key);
							break;
						case 3:
							item.Clear();
							break;
					}
				}
				return 4 + (int)(p - pData);
			}
			else
			{
				//Clear
				item.Clear();
				//Check
				if (count <= 0) return 4;
				//数据写入
				byte* p = pData;//项开始的索引
				for (int i = 0; i < count; i++)
				{
					//key
					TKey key = *(TKey*)p;
					p += sizeof(TKey);
					//value
					int valueLen = *(int*)p;
					p += 4;
					if (valueLen > 0) {
						var value = new NormalInformationCollection();
						p += value.Deserialize(p);
						item.Add(key, value);
					}
					else {
						item.Add(key, null);
					}
				}
				return 4 + (int)(p - pData);
			}
		}
		/// <summary>
		/// Each entry costs the key, a 4-byte prefix and the value's size, or only the key and
		/// prefix when the value is null. With int keys, one value of size 12 and one null value
		/// give 4 + (4+4+12) + (4+4) = 28.
		/// </summary>
		public static int SerializeModifications<TKey>(IDictionary<TKey, NormalInformationCollection> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int maxLen = 4;
			foreach (var kvp in item)
			{
				NormalInformationCollection val = kvp.Value;
				if (val != null) maxLen += sizeof(TKey) + 4 + val.GetSerializedSize();
				else maxLen += sizeof(TKey) + 4;
			}
			byte* pData;
			int offset = dataPool.AllocateWithHeader(maxLen, &pData, (uint)item.Count, false);
			*(int*)pData = 0;
			pData += 4;
			foreach (var kvp in item)
			{
				//key
				TKey key = kvp.Key;
				//value
				NormalInformationCollection val = kvp.Value;
				*(TKey*)pData = key;
				pData += sizeof(TKey);
				if (val != null) {
					// test marks where the prefix goes. Four bytes are skipped, the value is
					// serialized, and the prefix is then filled with the byte count Serialize
					// actually returned.
					byte* test = pData;
					pData += 4;
					int len = val.Serialize(pData);
					pData += len;
					*(int*)test = len;
				}
				else {
					*(int*)pData = 0;
					// A null value is written as a zero prefix with no body, and the reader turns
					// it back into null.
					pData += 4;
				}
			}
			return offset;
		}
		public static int SerializeModifications<TKey>(IDictionary<TKey, NormalInformationCollection> item, RawDataPool dataPool, SingleValueCollection.SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
		{
			int count = modifications.Items.Count;
			int realCount = count;
			byte* pData;
			int offset = dataPool.Allocate(8, &pData);
			*(int*)(pData+4) = 1;
			for (int i = 0; i < count; i++)
			{
				SingleValueCollection.SingleValueCollectionModification<TKey> modification = modifications.Items[i];
				sbyte type = modification.Type;
				switch (type)
				{
					case 0:
					case 1:
						{
						//Check
						NormalInformationCollection val;
						if (!item.TryGetValue(modification.Id, out val)) 
						{
							realCount--;
							continue;
						}
						//length
						var valueLen = val?.GetSerializedSize() ?? 0;
						// Here the prefix is GetSerializedSize rather than the count Serialize
						// returns. A null value gives 0, so only the prefix is written.
						int len = 1 + sizeof(TKey) + 4 + valueLen;
						//alloc
						byte* ptr;
						dataPool.Allocate(len, &ptr);
						//type
						*(sbyte*)ptr = modification.Type;
						ptr++;
						//key
						*(TKey*)ptr = modification.Id;
						ptr += sizeof(TKey);
						//value
						*(int*)ptr = valueLen;
						ptr += 4;
						// Because of the valueLen > 0 check, a null val is never serialized. A
						// non-null value that reports size 0 also writes no body, and the reader
						// stores null for it.
						if (valueLen > 0) ptr += val.Serialize(ptr);
						break;
					}
					case 2:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
					case 3:
						{
					//length
					int len = 1 + sizeof(TKey);
					//alloc
					byte* ptr;
					dataPool.Allocate(len, &ptr);
					//type
					*(sbyte*)ptr = modification.Type;
					ptr++;
					//key
					*(TKey*)ptr = modification.Id;
					ptr += sizeof(TKey);
					break;
						}
				}
			}
			pData = dataPool.GetPointer(offset);
			*(int*)pData = realCount;
			return offset;
		}
		/// <summary>
		/// Writes the same snapshot layout as the NormalInformationCollection writer: a key, a
		/// length prefix filled in after the value is written, and zero with no body for null.
		/// </summary>
		public static int SerializeModifications<TKey>(IDictionary<TKey, SecretInformationCharacterDataCollection> item, RawDataPool dataPool) where TKey : unmanaged
		{
			int maxLen = 4;
			foreach (var kvp in item)
			{
				SecretInformationCharacterDataCollection val = kvp.Value;
				if (val != null) maxLen += sizeof(TKey) + 4 + val.GetSerializedSize();
				else maxLen += sizeof(TKey) + 4;
			}
			byte* pData;
			int offset = dataPool.AllocateWithHeader(maxLen, &pData, (uint)item.Count, false);
			*(int*)pData = 0;
			pData += 4;
			foreach (var kvp in item)
			{
				//key
				TKey key = kvp.Key;
				//value
				SecretInformationCharacterDataCollection val = kvp.Value;
				*(TKey*)pData = key;
				pData += sizeof(TKey);
				if (val != null) {
					// The prefix position is kept so it can be filled in after Serialize reports
					// the value's actual length.
					byte* test = pData;
					pData += 4;
					int len = val.Serialize(pData);
					pData += len;
					*(int*)test = len;
				}
				else {
					*(int*)pData = 0;
					// This advance keeps the next key directly after the zero prefix, matching the
					// 4 bytes counted for null values in the sizing pass.
					pData += 4;
				}
			}
			return offset;
		}
	}
}
