/*
 * Converts combat and character data to and from flat byte blocks in a RawDataPool, with overloads
 * for single values, arrays and Lists. Variable-size class objects get a 4-byte header: a byte
 * size for a single object, or an element count for a collection. Inside collections, each element
 * gets its own 4-byte length, and 0 marks a null. Types of fixed width (2, 8, 14 or 56 bytes) are
 * written bare, and their collections carry only a count header. Deserializers reuse the caller's
 * array, list or element objects where they can, and the header readers return header plus body
 * bytes so callers can step to the next field.
 */
#nullable enable
using System;
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Domains.CombatSkill;
using GameData.Domains.Combat;
using GameData.Utilities;

namespace GameData.Serializer
{
	public static partial class Serializer
	{
		/// <summary>
		/// Reads a count header, then for each element a 4-byte length where 0 means null. The
		/// caller's array is kept when its length already equals the count. Each non-null slot is
		/// deserialized in place rather than replaced, so anyone holding those element objects sees
		/// the new values. Example: count 2, with a 12-byte element and then a null, reads 4+12+4
		/// bytes after the header and returns 4+20 = 24.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.TestDamageFormulaData[] item)
		{
			uint count;
			// count receives the 4-byte header value, and pData points at the first byte after it,
			// which is why the results below add 4.
			var pData = dataPool.GetPointerWithHeader(offset, &count);
			if (count > 0)
			{
				if (item == null || item.Length != count) item = new GameData.Domains.Combat.TestDamageFormulaData[count];
				var p = pData;
				for (int i = 0; i < count; i++)
				{
					// The length prefix only decides null versus present. The cursor advances by
					// what the element's Deserialize returns, so that return value must equal the
					// size the writer stored.
					var elemSize = *(int*)p;
					p += 4;
					if (elemSize > 0){
						var elem = item[i];
						if (elem != null){
							p += elem.Deserialize(p);
						}else{
							var val = new GameData.Domains.Combat.TestDamageFormulaData();
							p += val.Deserialize(p);
							item[i] = val;
						}
					}else{
						// A zero length overwrites whatever object the slot held with null.
						item[i] = null;
					}
				}
				// p - pData is the number of element bytes consumed, including every length
				// prefix. The 4 accounts for the count header.
				return 4 + (int)(p - pData);
			}
			// A stored count of 0 yields null, not a zero-length array. The Serialize overloads
			// write count 0 for both null and empty input, so that difference does not survive a
			// round trip.
			item = null;
			return 4;
		}

		/// <summary>
		/// Makes two passes over the list. The first sums the block size so that a single
		/// allocation fits everything, and the second writes into it. Example: elements of 10
		/// bytes, null and 6 bytes give dataByteSize = (4+10) + 4 + (4+6) = 28, with a header count
		/// of 3.
		/// </summary>
		public static unsafe int Serialize(List<GameData.Domains.Combat.TestDamageFormulaData> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				var count = (uint)item.Count;
				var dataByteSize = 0;
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					if (elem != null)
						dataByteSize += 4 + elem.GetSerializedSize();
					else
						dataByteSize += 4;
				}
				byte* pData;
				// The header stores the element count here, not the byte size. Readers of
				// collections rely on that when they loop.
				var ptr = dataPool.AllocateWithHeader(dataByteSize, &pData, count, true);
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					// A null element costs 4 bytes: a zero length and no body.
					if (elem != null){
						// The length slot is reserved before the element is written and filled
						// afterwards with the size Serialize actually returned. The total written
						// must stay within dataByteSize from the first pass, so GetSerializedSize
						// and Serialize have to agree.
						byte* sizePtr_buf1Ptr1 = pData;
						pData+=4;
						var bufSize = elem.Serialize(pData);
						pData += bufSize;
						*(int*)sizePtr_buf1Ptr1 = bufSize;
					}else{
						*(int*)pData = 0;
						pData+=4;
					}
				}
				return ptr;
			}
			// Null and empty lists both produce a header with count 0 and no data bytes.
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Brings the caller's list to the stored count. Surplus entries are removed, existing
		/// slots are refreshed in place or filled, and missing ones are appended. Example: a list
		/// of 2 read against count 4 refreshes indices 0 and 1 and appends 2 and 3.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<TestDamageFormulaData> item)
		{
			uint count;
			var pData = dataPool.GetPointerWithHeader(offset, &count);
			if (count > 0)
			{
				if (item == null) item = new List<GameData.Domains.Combat.TestDamageFormulaData>();
				// itemCount is captured before trimming. When a trim happens, count is below
				// itemCount, so every index in the loop takes the reuse branch.
				var itemCount = item.Count;
				if (count < itemCount)
					item.RemoveRange((int)count, itemCount - (int)count);
				var p = pData;
				for (int i = 0; i < count; i++)
				{
					var elemSize = *(int*)p;
					p += 4;
					if (elemSize > 0){
						if (i < itemCount){
							var elem = item[i];
							if (elem != null){
								p += elem.Deserialize(p);
							}else{
								var val = new GameData.Domains.Combat.TestDamageFormulaData();
								p += val.Deserialize(p);
								item[i] = val;
							}
						}else{
							var val = new GameData.Domains.Combat.TestDamageFormulaData();
							p += val.Deserialize(p);
							item.Add(val);
						}
					}else{
						// Null entries keep their position, so list indices line up with the order
						// in which the elements were written.
						if (i < itemCount) item[i] = null;
						else item.Add(null);
					}
				}
				return 4 + (int)(p - pData);
			}
			// With count 0, a null list stays null and an existing list is emptied but kept. The
			// array readers instead set the reference to null.
			item?.Clear();
			return 4;
		}

		/// <summary>
		/// Writes a single object with its own byte size as the header, so a reader can skip it
		/// without parsing its body. Example: an object of 20 serialized bytes takes 24 bytes in
		/// the pool.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Combat.TrickCollection item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null){
				var dataSize = item.GetSerializedSize();
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, (uint)dataSize, true);
				item.Serialize(pData);
				return ptr;
			}
			// A null object is stored as a header of 0 with no data.
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Fills the caller's object when there is one and creates it otherwise. The returned count
		/// comes from the header size, not from item.Deserialize.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref TrickCollection item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{
				if (item == null) item = new GameData.Domains.Combat.TrickCollection();
				item.Deserialize(pData);
				return 4 + (int)size;
			}
			// A zero size means the object was null when it was written, so the caller's reference
			// is cleared.
			item = null;
			return 4;
		}

		/// <summary>
		/// Uses the same two-pass layout as the List overloads: a count header, then for each
		/// element a length-prefixed body or a zero length. Arrays and Lists of this type therefore
		/// share one byte format, and either reader can load what either writer produced.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Combat.TrickCollection[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				var count = (uint)item.Length;
				var dataByteSize = 0;
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					if (elem != null)
						dataByteSize += 4 + elem.GetSerializedSize();
					else
						dataByteSize += 4;
				}
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataByteSize, &pData, count, true);
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					if (elem != null){
						byte* sizePtr_buf1Ptr1 = pData;
						pData+=4;
						var bufSize = elem.Serialize(pData);
						pData += bufSize;
						*(int*)sizePtr_buf1Ptr1 = bufSize;
					}else{
						*(int*)pData = 0;
						pData+=4;
					}
				}
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// When the array length differs from the stored count, the whole array is replaced, along
		/// with every element object that could otherwise have been refreshed in place.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Combat.TrickCollection[] item)
		{
			uint count;
			var pData = dataPool.GetPointerWithHeader(offset, &count);
			if (count > 0)
			{
				if (item == null || item.Length != count) item = new GameData.Domains.Combat.TrickCollection[count];
				var p = pData;
				for (int i = 0; i < count; i++)
				{
					var elemSize = *(int*)p;
					p += 4;
					if (elemSize > 0){
						var elem = item[i];
						if (elem != null){
							p += elem.Deserialize(p);
						}else{
							var val = new GameData.Domains.Combat.TrickCollection();
							p += val.Deserialize(p);
							item[i] = val;
						}
					}else{
						item[i] = null;
					}
				}
				return 4 + (int)(p - pData);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Produces the same bytes as the array overload above. The element's own Serialize fills
		/// the length slot afterwards.
		/// </summary>
		public static unsafe int Serialize(List<GameData.Domains.Combat.TrickCollection> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				var count = (uint)item.Count;
				var dataByteSize = 0;
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					if (elem != null)
						dataByteSize += 4 + elem.GetSerializedSize();
					else
						dataByteSize += 4;
				}
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataByteSize, &pData, count, true);
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					if (elem != null){
						byte* sizePtr_buf1Ptr1 = pData;
						pData+=4;
						var bufSize = elem.Serialize(pData);
						pData += bufSize;
						*(int*)sizePtr_buf1Ptr1 = bufSize;
					}else{
						*(int*)pData = 0;
						pData+=4;
					}
				}
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Trims, refreshes or appends so that the list ends with exactly count entries, null slots
		/// included.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<TrickCollection> item)
		{
			uint count;
			var pData = dataPool.GetPointerWithHeader(offset, &count);
			if (count > 0)
			{
				if (item == null) item = new List<GameData.Domains.Combat.TrickCollection>();
				var itemCount = item.Count;
				if (count < itemCount)
					item.RemoveRange((int)count, itemCount - (int)count);
				var p = pData;
				for (int i = 0; i < count; i++)
				{
					var elemSize = *(int*)p;
					p += 4;
					if (elemSize > 0){
						if (i < itemCount){
							var elem = item[i];
							if (elem != null){
								p += elem.Deserialize(p);
							}else{
								var val = new GameData.Domains.Combat.TrickCollection();
								p += val.Deserialize(p);
								item[i] = val;
							}
						}else{
							var val = new GameData.Domains.Combat.TrickCollection();
							p += val.Deserialize(p);
							item.Add(val);
						}
					}else{
						if (i < itemCount) item[i] = null;
						else item.Add(null);
					}
				}
				return 4 + (int)(p - pData);
			}
			// An empty block clears the list but leaves the reference as it was.
			item?.Clear();
			return 4;
		}

		/// <summary>
		/// Uses the same size-header layout as the single TrickCollection overload. Example: 36
		/// serialized bytes produce a header of 36 followed by 36 data bytes.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.CombatSkill.CombatSkillDisplayData item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null){
				var dataSize = item.GetSerializedSize();
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, (uint)dataSize, true);
				item.Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Returns 4 plus the header size, whatever item.Deserialize reads, so the next field is
		/// found through the stored size.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref CombatSkillDisplayData item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{
				if (item == null) item = new GameData.Domains.CombatSkill.CombatSkillDisplayData();
				item.Deserialize(pData);
				return 4 + (int)size;
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Each element is length-prefixed, with a zero for null. The header holds the element
		/// count.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.CombatSkill.CombatSkillDisplayData[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				var count = (uint)item.Length;
				var dataByteSize = 0;
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					if (elem != null)
						dataByteSize += 4 + elem.GetSerializedSize();
					else
						dataByteSize += 4;
				}
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataByteSize, &pData, count, true);
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					if (elem != null){
						byte* sizePtr_buf1Ptr1 = pData;
						pData+=4;
						var bufSize = elem.Serialize(pData);
						pData += bufSize;
						*(int*)sizePtr_buf1Ptr1 = bufSize;
					}else{
						*(int*)pData = 0;
						pData+=4;
					}
				}
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Element objects already in a matching-length array are refreshed in place.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.CombatSkill.CombatSkillDisplayData[] item)
		{
			uint count;
			var pData = dataPool.GetPointerWithHeader(offset, &count);
			if (count > 0)
			{
				if (item == null || item.Length != count) item = new GameData.Domains.CombatSkill.CombatSkillDisplayData[count];
				var p = pData;
				for (int i = 0; i < count; i++)
				{
					var elemSize = *(int*)p;
					p += 4;
					if (elemSize > 0){
						var elem = item[i];
						if (elem != null){
							p += elem.Deserialize(p);
						}else{
							var val = new GameData.Domains.CombatSkill.CombatSkillDisplayData();
							p += val.Deserialize(p);
							item[i] = val;
						}
					}else{
						item[i] = null;
					}
				}
				return 4 + (int)(p - pData);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Example: two objects of 8 bytes each give dataByteSize = 24 and a header count of 2.
		/// </summary>
		public static unsafe int Serialize(List<GameData.Domains.CombatSkill.CombatSkillDisplayData> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				var count = (uint)item.Count;
				var dataByteSize = 0;
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					if (elem != null)
						dataByteSize += 4 + elem.GetSerializedSize();
					else
						dataByteSize += 4;
				}
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataByteSize, &pData, count, true);
				for (int i = 0; i < count; i++)
				{
					var elem = item[i];
					if (elem != null){
						byte* sizePtr_buf1Ptr1 = pData;
						pData+=4;
						var bufSize = elem.Serialize(pData);
						pData += bufSize;
						*(int*)sizePtr_buf1Ptr1 = bufSize;
					}else{
						*(int*)pData = 0;
						pData+=4;
					}
				}
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// itemCount is read before any RemoveRange, so indices below count are always refreshed
		/// rather than appended.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<CombatSkillDisplayData> item)
		{
			uint count;
			var pData = dataPool.GetPointerWithHeader(offset, &count);
			if (count > 0)
			{
				if (item == null) item = new List<GameData.Domains.CombatSkill.CombatSkillDisplayData>();
				var itemCount = item.Count;
				if (count < itemCount)
					item.RemoveRange((int)count, itemCount - (int)count);
				var p = pData;
				for (int i = 0; i < count; i++)
				{
					var elemSize = *(int*)p;
					p += 4;
					if (elemSize > 0){
						if (i < itemCount){
							var elem = item[i];
							if (elem != null){
								p += elem.Deserialize(p);
							}else{
								var val = new GameData.Domains.CombatSkill.CombatSkillDisplayData();
								p += val.Deserialize(p);
								item[i] = val;
							}
						}else{
							var val = new GameData.Domains.CombatSkill.CombatSkillDisplayData();
							p += val.Deserialize(p);
							item.Add(val);
						}
					}else{
						if (i < itemCount) item[i] = null;
						else item.Add(null);
					}
				}
				return 4 + (int)(p - pData);
			}
			// A stored count of 0 clears an existing list and leaves a null one null.
			item?.Clear();
			return 4;
		}

		/// <summary>
		/// Written into exactly 8 bytes with no header. The key's own Serialize must not write past
		/// that.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.CombatSkill.CombatSkillKey item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* pData;
			var ptr = dataPool.Allocate(8, &pData);
			item.Serialize(pData);
			return ptr;
		}

		/// <summary>
		/// Reads directly at offset with no header, so the byte count returned comes entirely from
		/// item.Deserialize.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.CombatSkill.CombatSkillKey item)
		{
			var pData = dataPool.GetPointer(offset);
			return item.Deserialize(pData);
		}

		/// <summary>
		/// Elements are packed back-to-back at 8 bytes each behind a count header, with no length
		/// prefix or null marker per element. Example: 3 keys take 24 data bytes, and the matching
		/// Deserialize returns 4 + 24 = 28.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.CombatSkill.CombatSkillKey[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				var count = (uint)item.Length;
				// dataSize is fixed from the element width rather than summed from Serialize
				// results, so each key must write exactly 8 bytes to keep the cursor inside the
				// block.
				var dataSize =(int)(8 * count);
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Every slot receives a freshly constructed value, filled from the bytes, rather than
		/// reusing the old one. The array itself is kept only when its length matches.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.CombatSkill.CombatSkillKey[] item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{
				if (item == null || item.Length != size) item = new GameData.Domains.CombatSkill.CombatSkillKey[size];
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.CombatSkill.CombatSkillKey val1;
					val1 = new GameData.Domains.CombatSkill.CombatSkillKey();
					p += val1.Deserialize(p);
					item[i] = val1;
				}
				return 4 + (int)(p - pData);
			}
			// An empty block turns the array reference into null.
			item = null;
			return 4;
		}

		/// <summary>
		/// Produces the same bytes as the array overload, so either reader can load it.
		/// </summary>
		public static unsafe int Serialize(List<GameData.Domains.CombatSkill.CombatSkillKey> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				var count = (uint)item.Count;
				var dataSize =(int)(8 * count);
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Unlike the length-prefixed list readers, this one clears the list and re-adds every
		/// value, so no old entry is reused.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.CombatSkill.CombatSkillKey> item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{

				if (item != null) item.Clear();
				else item = new List<GameData.Domains.CombatSkill.CombatSkillKey>();
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.CombatSkill.CombatSkillKey val1;
					val1 = new GameData.Domains.CombatSkill.CombatSkillKey();
					p += val1.Deserialize(p);
					item.Add(val1);
				}
				return 4 + (int)(p - pData);
			}
			item?.Clear();
			return 4;
		}

		/// <summary>
		/// Variable-size data is written with no header at all. The check throws before allocating
		/// when GetSerializedSize exceeds ushort.MaxValue, so the largest accepted body is 65535
		/// bytes.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CharacterList item, GameData.Utilities.RawDataPool dataPool)
		{
			var dataSize = item.GetSerializedSize();
			if (dataSize > ushort.MaxValue) throw new Exception("dataSize must be less than 64KB");
			byte* pData;
			var ptr = dataPool.Allocate(dataSize, &pData);
			item.Serialize(pData);
			return ptr;
		}

		/// <summary>
		/// With no size header, the returned byte count comes entirely from item.Deserialize, and
		/// callers use it to find the next field.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CharacterList item)
		{
			var pData = dataPool.GetPointer(offset);
			return item.Deserialize(pData);
		}

		/// <summary>
		/// Elements follow the count header back-to-back with no length prefix or null marker. A
		/// reader can only find where one element ends by deserializing the one before it.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CharacterList[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				var count = (uint)item.Length;
				var dataByteSize = 0;
				for (int i = 0; i < count; i++)
					dataByteSize += item[i].GetSerializedSize();
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataByteSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Each element's Deserialize reports how far it read, and that is the only way the cursor
		/// finds the next element.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CharacterList[] item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{
				if (item == null || item.Length != size) item = new GameData.Domains.Character.CharacterList[size];
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.Character.CharacterList val1;
					val1 = new GameData.Domains.Character.CharacterList();
					p += val1.Deserialize(p);
					item[i] = val1;
				}
				return 4 + (int)(p - pData);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Example: elements of 10 and 14 bytes give dataByteSize = 24, and the reader returns 4 +
		/// 24 = 28.
		/// </summary>
		public static unsafe int Serialize(List<GameData.Domains.Character.CharacterList> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				var count = (uint)item.Count;
				var dataByteSize = 0;
				for (int i = 0; i < count; i++)
					dataByteSize += item[i].GetSerializedSize();
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataByteSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Clears and refills the list, so none of the previous entries survive.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.CharacterList> item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{

				if (item != null) item.Clear();
				else item = new List<GameData.Domains.Character.CharacterList>();
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.Character.CharacterList val1;
					val1 = new GameData.Domains.Character.CharacterList();
					p += val1.Deserialize(p);
					item.Add(val1);
				}
				return 4 + (int)(p - pData);
			}
			item?.Clear();
			return 4;
		}

		/// <summary>
		/// Uses the same headerless layout and 65535-byte limit as the CharacterList overload.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CharacterSet item, GameData.Utilities.RawDataPool dataPool)
		{
			var dataSize = item.GetSerializedSize();
			if (dataSize > ushort.MaxValue) throw new Exception("dataSize must be less than 64KB");
			byte* pData;
			var ptr = dataPool.Allocate(dataSize, &pData);
			item.Serialize(pData);
			return ptr;
		}

		/// <summary>
		/// Reads at offset without a header, and the returned size comes from item.Deserialize.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CharacterSet item)
		{
			var pData = dataPool.GetPointer(offset);
			return item.Deserialize(pData);
		}

		/// <summary>
		/// Packs elements back-to-back after a count header, with no per-element length.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CharacterSet[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				var count = (uint)item.Length;
				var dataByteSize = 0;
				for (int i = 0; i < count; i++)
					dataByteSize += item[i].GetSerializedSize();
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataByteSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// A matching-length array is kept, but each slot is replaced with a newly deserialized
		/// value.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CharacterSet[] item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{
				if (item == null || item.Length != size) item = new GameData.Domains.Character.CharacterSet[size];
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.Character.CharacterSet val1;
					val1 = new GameData.Domains.Character.CharacterSet();
					p += val1.Deserialize(p);
					item[i] = val1;
				}
				return 4 + (int)(p - pData);
			}
			item = null;
			return 4;
		}

		public static unsafe int Serialize(List<GameData.Domains.Character.CharacterSet> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				var count = (uint)item.Count;
				var dataByteSize = 0;
				for (int i = 0; i < count; i++)
					dataByteSize += item[i].GetSerializedSize();
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataByteSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// An existing list is cleared and refilled, and a null list is created only when count is
		/// above 0.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.CharacterSet> item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{

				if (item != null) item.Clear();
				else item = new List<GameData.Domains.Character.CharacterSet>();
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.Character.CharacterSet val1;
					val1 = new GameData.Domains.Character.CharacterSet();
					p += val1.Deserialize(p);
					item.Add(val1);
				}
				return 4 + (int)(p - pData);
			}
			item?.Clear();
			return 4;
		}

		/// <summary>
		/// Takes exactly 2 bytes with no header.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CombatResources item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* pData;
			var ptr = dataPool.Allocate(2, &pData);
			item.Serialize(pData);
			return ptr;
		}

		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CombatResources item)
		{
			var pData = dataPool.GetPointer(offset);
			return item.Deserialize(pData);
		}

		/// <summary>
		/// Packs 2 bytes per element after the count header. Example: 5 values take 10 data bytes,
		/// and the matching reader returns 4 + 10 = 14.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CombatResources[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				var count = (uint)item.Length;
				var dataSize =(int)(2 * count);
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Each slot gets a new value read from the bytes. Array length must equal the count for
		/// the old array to be kept.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CombatResources[] item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{
				if (item == null || item.Length != size) item = new GameData.Domains.Character.CombatResources[size];
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.Character.CombatResources val1;
					val1 = new GameData.Domains.Character.CombatResources();
					p += val1.Deserialize(p);
					item[i] = val1;
				}
				return 4 + (int)(p - pData);
			}
			item = null;
			return 4;
		}

		public static unsafe int Serialize(List<GameData.Domains.Character.CombatResources> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				var count = (uint)item.Count;
				var dataSize =(int)(2 * count);
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Clears and refills the list, so the old entries are dropped.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.CombatResources> item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{

				if (item != null) item.Clear();
				else item = new List<GameData.Domains.Character.CombatResources>();
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.Character.CombatResources val1;
					val1 = new GameData.Domains.Character.CombatResources();
					p += val1.Deserialize(p);
					item.Add(val1);
				}
				return 4 + (int)(p - pData);
			}
			item?.Clear();
			return 4;
		}

		/// <summary>
		/// Takes exactly 56 bytes with no header.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CombatSkillInts item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* pData;
			var ptr = dataPool.Allocate(56, &pData);
			item.Serialize(pData);
			return ptr;
		}

		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CombatSkillInts item)
		{
			var pData = dataPool.GetPointer(offset);
			return item.Deserialize(pData);
		}

		/// <summary>
		/// Packs 56 bytes per element after the count header. Example: 2 values give dataSize 112,
		/// and the reader returns 4 + 112 = 116.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CombatSkillInts[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				var count = (uint)item.Length;
				var dataSize =(int)(56 * count);
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// A stored count of 0 sets the array reference to null rather than leaving an empty array.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CombatSkillInts[] item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{
				if (item == null || item.Length != size) item = new GameData.Domains.Character.CombatSkillInts[size];
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.Character.CombatSkillInts val1;
					val1 = new GameData.Domains.Character.CombatSkillInts();
					p += val1.Deserialize(p);
					item[i] = val1;
				}
				return 4 + (int)(p - pData);
			}
			item = null;
			return 4;
		}

		public static unsafe int Serialize(List<GameData.Domains.Character.CombatSkillInts> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				var count = (uint)item.Count;
				var dataSize =(int)(56 * count);
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Follows the same clear-then-refill pattern as the other fixed-width list readers.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<GameData.Domains.Character.CombatSkillInts> item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{

				if (item != null) item.Clear();
				else item = new List<GameData.Domains.Character.CombatSkillInts>();
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.Character.CombatSkillInts val1;
					val1 = new GameData.Domains.Character.CombatSkillInts();
					p += val1.Deserialize(p);
					item.Add(val1);
				}
				return 4 + (int)(p - pData);
			}
			item?.Clear();
			return 4;
		}

		/// <summary>
		/// Takes exactly 14 bytes with no header.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CombatSkillSbytes item, GameData.Utilities.RawDataPool dataPool)
		{
			byte* pData;
			var ptr = dataPool.Allocate(14, &pData);
			item.Serialize(pData);
			return ptr;
		}

		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CombatSkillSbytes item)
		{
			var pData = dataPool.GetPointer(offset);
			return item.Deserialize(pData);
		}

		/// <summary>
		/// Packs 14 bytes per element after the count header. Example: 4 values take 56 data bytes.
		/// </summary>
		public static unsafe int Serialize(GameData.Domains.Character.CombatSkillSbytes[] item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Length > 0)
			{
				var count = (uint)item.Length;
				var dataSize =(int)(14 * count);
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}

		/// <summary>
		/// Creates a new array only when the caller's array is null or has a different length from
		/// the count.
		/// </summary>
		public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Character.CombatSkillSbytes[] item)
		{
			uint size;
			var pData = dataPool.GetPointerWithHeader(offset, &size);
			if (size > 0)
			{
				if (item == null || item.Length != size) item = new GameData.Domains.Character.CombatSkillSbytes[size];
				var p = pData;
				for (int i = 0; i < size; i++)
				{
					GameData.Domains.Character.CombatSkillSbytes val1;
					val1 = new GameData.Domains.Character.CombatSkillSbytes();
					p += val1.Deserialize(p);
					item[i] = val1;
				}
				return 4 + (int)(p - pData);
			}
			item = null;
			return 4;
		}

		/// <summary>
		/// Writes the same bytes as the array overload, so the array reader can load a block
		/// written from a List.
		/// </summary>
		public static unsafe int Serialize(List<GameData.Domains.Character.CombatSkillSbytes> item, GameData.Utilities.RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				var count = (uint)item.Count;
				var dataSize =(int)(14 * count);
				byte* pData;
				var ptr = dataPool.AllocateWithHeader(dataSize, &pData, count, true);
				for (int i = 0; i < count; i++)
					pData += item[i].Serialize(pData);
				return ptr;
			}
			return dataPool.AddWithHeader(null, 0, 0u, true);
		}
	}
}
