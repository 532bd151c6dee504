/*
 * Converts building-domain values, and arrays and lists of them, to and from bytes in a
 * RawDataPool, with a matching Serialize and Deserialize overload for each type. Serialize
 * allocates pool space, lets each element write itself through a raw pointer and returns the pool
 * offset. Deserialize takes such an offset, reads through a pointer and returns how many bytes it
 * consumed. Collections and nullable single objects carry a header whose integer is the element
 * count or, for single objects, the byte size, and a header of 0 marks null or empty.
 * Deserializers reuse the caller's array, list or elements where the shapes match, updating the
 * ref argument in place.
 */
using System;
using System.Collections.Generic;
using GameData.Utilities;
using GameData.Domains.Building;

namespace GameData.Serializer {
	public static partial class Serializer {
		/// <summary>
		/// Reads the count header, then fills the list from consecutive BuildingAreaData records;
		/// each record's Deserialize returns its byte length so the pointer can advance to the
		/// next. Existing elements are overwritten in place and surplus ones are dropped. A list of
		/// 5 with a header of 3 loses its last 2, while a list of 2 with a header of 4 keeps its 2
		/// and appends 2 new ones.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<BuildingAreaData> item)
		{
			int count;
			// count receives the header value through the pointer cast, and ptr is where the
			// records start.
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item == null) { item = new List<BuildingAreaData>(); }
				int count2 = item.Count;
				// Trimming first keeps the loop inside the kept elements; count2 still holds the
				// old size, so any index at or beyond it is known to need a new element.
				if (count < count2) { item.RemoveRange(count, count2 - count); }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					if (i < count2) {
						BuildingAreaData t = item[i];
						ptr += t.Deserialize(ptr);
					} else {
						BuildingAreaData _t = new BuildingAreaData();
						ptr += _t.Deserialize(ptr);
						item.Add(_t);
					}
				}
				// The 4 covers the header, so a caller can step past the whole block; records
				// totalling 40 bytes give 44.
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				// A zero header leaves a null list null and empties an existing list without
				// replacing it, so every other holder of that list sees it cleared.
				item?.Clear();
				return 4;
			}
		}
		/// <summary>
		/// Writes one element into a headerless 16-byte slot and returns the slot's offset for the
		/// Deserialize overload below.
		/// </summary>
		public static unsafe int Serialize(BuildingBlockData item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(16, &ptr);
			item.Serialize(ptr);
			return offset;
		}
		/// <summary>
		/// No header is read, so the offset must come from the headerless Serialize; the result is
		/// the byte count the element's own Deserialize reports.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BuildingBlockData item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}
		/// <summary>
		/// A fixed 16 bytes per element lets the total be known before writing: 3 elements need 48
		/// bytes. The header gets the element count, not the byte size, and each Serialize return
		/// moves the pointer to the next slot.
		/// </summary>
		public static unsafe int Serialize(BuildingBlockData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length > 0) {
				int n = item.Length;
				int dataSize = 16 * n;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				// Null and empty arrays both produce a zero header with no payload, which the
				// array Deserialize turns back into null.
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Reads into the existing elements when the array length equals the header count;
		/// otherwise it builds a new array of new elements, so any size change replaces the
		/// caller's array reference.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BuildingBlockData[] item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				byte* ptrOriginal = ptr;
				if (item != null && item.Length == count) {
					for (int i = 0; i < count; i++) {
						BuildingBlockData t = item[i];
						ptr += t.Deserialize(ptr);
					}
				} else {
					item = new BuildingBlockData[count];
					for (int i = 0; i < count; i++) {
						BuildingBlockData t = new BuildingBlockData();
						ptr += t.Deserialize(ptr);
						item[i] = t;
					}
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				// A zero header yields null even when the caller passed an empty array.
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// Same bytes as the array overload, a count header followed by 16-byte records, so either
		/// Deserialize overload can read the result.
		/// </summary>
		public static unsafe int Serialize(List<BuildingBlockData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0) {
				int count = item.Count;
				int dataSize = 16 * count;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)count, isFixedSize: true);
				for (int i = 0; i < count; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Same trim-and-reuse rule as the BuildingAreaData list: elements below the old count are
		/// read in place and later ones are created and appended.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<BuildingBlockData> item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item == null) { item = new List<BuildingBlockData>(); }
				int count2 = item.Count;
				if (count < count2) { item.RemoveRange(count, count2 - count); }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					if (i < count2) {
						BuildingBlockData t = item[i];
						ptr += t.Deserialize(ptr);
					} else {
						BuildingBlockData _t = new BuildingBlockData();
						ptr += _t.Deserialize(ptr);
						item.Add(_t);
					}
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item?.Clear();
				return 4;
			}
		}
		/// <summary>
		/// Headerless 8-byte slot for a single key.
		/// </summary>
		public static unsafe int Serialize(BuildingBlockKey item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(8, &ptr);
			item.Serialize(ptr);
			return offset;
		}
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BuildingBlockKey item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}
		/// <summary>
		/// 8 bytes per key, so 5 keys take 40 bytes after the count header.
		/// </summary>
		public static unsafe int Serialize(BuildingBlockKey[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length > 0) {
				int n = item.Length;
				int dataSize = 8 * n;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Each slot receives a value deserialized from a fresh default rather than from what the
		/// slot held, and the array object is kept only when its length already matches the header.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BuildingBlockKey[] item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item is null || item.Length != count) { item = new BuildingBlockKey[count]; }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					BuildingBlockKey t = default;
					ptr += t.Deserialize(ptr);
					item[i] = t;
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				// A zero header gives null, not an empty array.
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// Produces the same layout as the key array, so the array and list readers are
		/// interchangeable.
		/// </summary>
		public static unsafe int Serialize(List<BuildingBlockKey> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0) {
				int count = item.Count;
				int dataSize = 8 * count;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)count, isFixedSize: true);
				for (int i = 0; i < count; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Every non-empty read clears and rebuilds the list rather than reusing elements, so the
		/// list object survives but its contents are replaced in stored order.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<BuildingBlockKey> item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item != null) { item.Clear(); } else { item = new List<BuildingBlockKey>(); }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					BuildingBlockKey t = default;
					ptr += t.Deserialize(ptr);
					item.Add(t);
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item?.Clear();
				return 4;
			}
		}
		/// <summary>
		/// For a single nullable object the header holds the serialized byte size instead of a
		/// count, so null is told apart by a size of 0. GetSerializedSize must match what Serialize
		/// writes, because the allocation is sized from it.
		/// </summary>
		public static unsafe int Serialize(BuildingEarningsData item, RawDataPool dataPool)
		{
			if (item != null) {
				int dataSize = item.GetSerializedSize();
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)dataSize, isFixedSize: true);
				item.Serialize(ptr);
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Deserializes into the caller's object when there is one and creates one only for null.
		/// The return is based on the header size rather than the element's own return, so a
		/// 30-byte payload gives 34.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BuildingEarningsData item)
		{
			int dataSize;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
			if (dataSize > 0) {
				if (item == null) { item = new BuildingEarningsData(); }
				item.Deserialize(ptr);
				return 4 + dataSize;
			} else {
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// Two passes: the first sums a 4-byte length prefix per element plus each non-null
		/// element's size, so a single allocation fits exactly. Elements of 20 bytes, null and 12
		/// bytes need 24 + 4 + 16 = 44. The second pass writes each prefix followed by its element.
		/// </summary>
		public static unsafe int Serialize(BuildingEarningsData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length > 0) {
				int dataSize = 0;
				int n = item.Length;
				for (int i = 0; i < n; i++) {
					BuildingEarningsData t = item[i];
					if (t != null) { dataSize += (4 + t.GetSerializedSize()); } else { dataSize += 4; }
				}
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) {
					BuildingEarningsData t = item[i];
					// A non-null element gets a prefix holding its written size; a null one gets a
					// prefix of 0 and no payload.
					if (t != null) {
						// ptr2 remembers the prefix slot because the length is only known after
						// Serialize returns, and it is filled in afterwards.
						byte* ptr2 = ptr;
						ptr += 4;
						int dataSize2 = t.Serialize(ptr);
						ptr += dataSize2;
						*(int*)ptr2 = dataSize2;
					} else {
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Reads each 4-byte prefix. A positive value means a payload follows, which the element
		/// deserializes and steps past; 0 sets the slot to null with nothing to skip. Existing
		/// non-null elements are reused when the array length matches the header count.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BuildingEarningsData[] item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item is null || item.Length != count) { item = new BuildingEarningsData[count]; }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					// Only the prefix is skipped here; the payload is skipped by the element's
					// Deserialize return, not by this prefix value.
					int dataSize = *(int*)ptr;
					ptr += 4;
					if (dataSize > 0) {
						BuildingEarningsData t = item[i];
						if (t != null) {
							ptr += t.Deserialize(ptr);
						} else {
							t = new BuildingEarningsData();
							ptr += t.Deserialize(ptr);
							item[i] = t;
						}
					} else {
						item[i] = null;
					}
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// Same prefixed layout as the array overload, so a list and an array of the same elements
		/// serialize to the same bytes.
		/// </summary>
		public static unsafe int Serialize(List<BuildingEarningsData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0) {
				int dataSize = 0;
				int n = item.Count;
				for (int i = 0; i < n; i++) {
					BuildingEarningsData t = item[i];
					if (t != null) { dataSize += (4 + t.GetSerializedSize()); } else { dataSize += 4; }
				}
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) {
					BuildingEarningsData t = item[i];
					if (t != null) {
						byte* ptr2 = ptr;
						ptr += 4;
						int dataSize2 = t.Serialize(ptr);
						ptr += dataSize2;
						*(int*)ptr2 = dataSize2;
					} else {
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Combines the prefix handling with the list trim rule. Indices below the old count are
		/// overwritten, set to null where the prefix is 0, and later ones are appended. Stored [a,
		/// null] read into a list of 3 leaves 2 entries, the second null.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<BuildingEarningsData> item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item == null) { item = new List<BuildingEarningsData>(); }
				int count2 = item.Count;
				if (count < count2) { item.RemoveRange(count, count2 - count); }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					int dataSize = *(int*)ptr;
					ptr += 4;
					if (dataSize > 0) {
						if (i < count2) {
							BuildingEarningsData t = item[i];
							if (t != null) {
								ptr += t.Deserialize(ptr);
							} else {
								t = new BuildingEarningsData();
								ptr += t.Deserialize(ptr);
								item[i] = t;
							}
						} else {
							BuildingEarningsData t = new BuildingEarningsData();
							ptr += t.Deserialize(ptr);
							item.Add(t);
						}
					} else {
						// Nulls stay as entries so that list indices line up with the stored
						// positions.
						if (i < count2) { item[i] = null; } else { item.Add(null); }
					}
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item?.Clear();
				return 4;
			}
		}
		/// <summary>
		/// Headerless fixed 180-byte slot for one element.
		/// </summary>
		public static unsafe int Serialize(SamsaraPlatformCharDisplayData item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(180, &ptr);
			item.Serialize(ptr);
			return offset;
		}
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SamsaraPlatformCharDisplayData item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}
		/// <summary>
		/// 180 bytes per element: 4 elements take 720 bytes after the count header.
		/// </summary>
		public static unsafe int Serialize(SamsaraPlatformCharDisplayData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length > 0) {
				int n = item.Length;
				int dataSize = 180 * n;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Same rule as the BuildingBlockData array: a matching length means in-place reads,
		/// otherwise a new array of new elements.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SamsaraPlatformCharDisplayData[] item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				byte* ptrOriginal = ptr;
				if (item != null && item.Length == count) {
					for (int i = 0; i < count; i++) {
						SamsaraPlatformCharDisplayData t = item[i];
						ptr += t.Deserialize(ptr);
					}
				} else {
					item = new SamsaraPlatformCharDisplayData[count];
					for (int i = 0; i < count; i++) {
						SamsaraPlatformCharDisplayData t = new SamsaraPlatformCharDisplayData();
						ptr += t.Deserialize(ptr);
						item[i] = t;
					}
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// Same count-plus-180-byte layout as the array overload.
		/// </summary>
		public static unsafe int Serialize(List<SamsaraPlatformCharDisplayData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0) {
				int count = item.Count;
				int dataSize = 180 * count;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)count, isFixedSize: true);
				for (int i = 0; i < count; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Trims surplus elements, reads kept ones in place and appends new ones for any extra
		/// records.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SamsaraPlatformCharDisplayData> item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item == null) { item = new List<SamsaraPlatformCharDisplayData>(); }
				int count2 = item.Count;
				if (count < count2) { item.RemoveRange(count, count2 - count); }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					if (i < count2) {
						SamsaraPlatformCharDisplayData t = item[i];
						ptr += t.Deserialize(ptr);
					} else {
						SamsaraPlatformCharDisplayData _t = new SamsaraPlatformCharDisplayData();
						ptr += _t.Deserialize(ptr);
						item.Add(_t);
					}
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item?.Clear();
				return 4;
			}
		}
		/// <summary>
		/// Headerless 16-byte slot for one event.
		/// </summary>
		public static unsafe int Serialize(ShopEventData item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(16, &ptr);
			item.Serialize(ptr);
			return offset;
		}
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ShopEventData item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}
		/// <summary>
		/// Count header plus 16 bytes per event, laid out like the other fixed-size arrays.
		/// </summary>
		public static unsafe int Serialize(ShopEventData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length > 0) {
				int n = item.Length;
				int dataSize = 16 * n;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Headerless 12-byte slot for a single element.
		/// </summary>
		public static unsafe int Serialize(Chicken item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(12, &ptr);
			item.Serialize(ptr);
			return offset;
		}
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Chicken item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}
		/// <summary>
		/// 12 bytes each: 10 elements need 120 bytes of payload after the count header.
		/// </summary>
		public static unsafe int Serialize(Chicken[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length > 0) {
				int n = item.Length;
				int dataSize = 12 * n;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Each slot gets a value read from a fresh default, and the array is reused only when its
		/// length matches.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Chicken[] item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item is null || item.Length != count) { item = new Chicken[count]; }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					Chicken t = default;
					ptr += t.Deserialize(ptr);
					item[i] = t;
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// Same count-plus-12-byte layout as the array overload.
		/// </summary>
		public static unsafe int Serialize(List<Chicken> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0) {
				int count = item.Count;
				int dataSize = 12 * count;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)count, isFixedSize: true);
				for (int i = 0; i < count; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Clears and rebuilds on every non-empty read, keeping only the list object.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<Chicken> item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item != null) { item.Clear(); } else { item = new List<Chicken>(); }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					Chicken t = default;
					ptr += t.Deserialize(ptr);
					item.Add(t);
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item?.Clear();
				return 4;
			}
		}
		/// <summary>
		/// The size varies, so it is measured first, and anything over 65535 bytes throws before
		/// the allocation. No header is written, so reading back depends on the element's own
		/// Deserialize to know its length.
		/// </summary>
		public static unsafe int Serialize(ChickenBlessingInfoData item, RawDataPool dataPool)
		{
			int dataSize = item.GetSerializedSize();
			if (dataSize > 65535) { throw new Exception("dataSize must be less than 64KB"); }
			byte* ptr;
			int offset = dataPool.Allocate(dataSize, &ptr);
			item.Serialize(ptr);
			return offset;
		}
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ChickenBlessingInfoData item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}
		/// <summary>
		/// Variable-size elements without per-element prefixes: their sizes are summed for one
		/// allocation and they are written back to back. Each element's Deserialize must consume
		/// exactly what its Serialize wrote, or the next element is read from the wrong place.
		/// </summary>
		public static unsafe int Serialize(ChickenBlessingInfoData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length > 0) {
				int dataSize = 0;
				int n = item.Length;
				for (int i = 0; i < n; i++) { dataSize += item[i].GetSerializedSize(); }
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Reads count elements back to back with no prefixes; the array is kept only when its
		/// length matches, and each slot gets a freshly read value.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ChickenBlessingInfoData[] item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item is null || item.Length != count) { item = new ChickenBlessingInfoData[count]; }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					ChickenBlessingInfoData t = default;
					ptr += t.Deserialize(ptr);
					item[i] = t;
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// Same back-to-back layout as the array overload, with the element count in the header.
		/// </summary>
		public static unsafe int Serialize(List<ChickenBlessingInfoData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0) {
				int dataSize = 0;
				int n = item.Count;
				for (int i = 0; i < n; i++) { dataSize += item[i].GetSerializedSize(); }
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Clears and rebuilds the list, reading each element right after the previous one.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ChickenBlessingInfoData> item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item != null) { item.Clear(); } else { item = new List<ChickenBlessingInfoData>(); }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					ChickenBlessingInfoData t = default;
					ptr += t.Deserialize(ptr);
					item.Add(t);
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item?.Clear();
				return 4;
			}
		}
		/// <summary>
		/// Header holds the byte size of the object, or 0 for null, as with the other single
		/// nullable objects.
		/// </summary>
		public static unsafe int Serialize(MakeItemData item, RawDataPool dataPool)
		{
			if (item != null) {
				int dataSize = item.GetSerializedSize();
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)dataSize, isFixedSize: true);
				item.Serialize(ptr);
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Reuses the caller's object or creates one, and returns 4 plus the header size; a zero
		/// header sets item to null.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MakeItemData item)
		{
			int dataSize;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
			if (dataSize > 0) {
				if (item == null) { item = new MakeItemData(); }
				item.Deserialize(ptr);
				return 4 + dataSize;
			} else {
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// The first pass sizes one allocation as a 4-byte prefix per element plus the payload of
		/// each non-null element; the second pass writes the prefixes and payloads.
		/// </summary>
		public static unsafe int Serialize(MakeItemData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length > 0) {
				int dataSize = 0;
				int n = item.Length;
				for (int i = 0; i < n; i++) {
					MakeItemData t = item[i];
					if (t != null) { dataSize += (4 + t.GetSerializedSize()); } else { dataSize += 4; }
				}
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) {
					MakeItemData t = item[i];
					if (t != null) {
						// Saves the prefix slot so the size returned by Serialize can be written
						// into it afterwards.
						byte* ptr2 = ptr;
						ptr += 4;
						int dataSize2 = t.Serialize(ptr);
						ptr += dataSize2;
						*(int*)ptr2 = dataSize2;
					} else {
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// A positive prefix means a payload to read into a reused or new element; 0 stores null.
		/// The array is replaced when its length differs from the header count.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MakeItemData[] item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item is null || item.Length != count) { item = new MakeItemData[count]; }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					int dataSize = *(int*)ptr;
					ptr += 4;
					if (dataSize > 0) {
						MakeItemData t = item[i];
						if (t != null) {
							ptr += t.Deserialize(ptr);
						} else {
							t = new MakeItemData();
							ptr += t.Deserialize(ptr);
							item[i] = t;
						}
					} else {
						item[i] = null;
					}
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// Same prefixed layout as the array overload, with nulls written as zero prefixes.
		/// </summary>
		public static unsafe int Serialize(List<MakeItemData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0) {
				int dataSize = 0;
				int n = item.Count;
				for (int i = 0; i < n; i++) {
					MakeItemData t = item[i];
					if (t != null) { dataSize += (4 + t.GetSerializedSize()); } else { dataSize += 4; }
				}
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) {
					MakeItemData t = item[i];
					if (t != null) {
						byte* ptr2 = ptr;
						ptr += 4;
						int dataSize2 = t.Serialize(ptr);
						ptr += dataSize2;
						*(int*)ptr2 = dataSize2;
					} else {
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Indices below the old list size are overwritten in place, including with null, and
		/// further entries are appended, so stored positions are kept.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<MakeItemData> item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item == null) { item = new List<MakeItemData>(); }
				int count2 = item.Count;
				if (count < count2) { item.RemoveRange(count, count2 - count); }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					int dataSize = *(int*)ptr;
					ptr += 4;
					if (dataSize > 0) {
						if (i < count2) {
							MakeItemData t = item[i];
							if (t != null) {
								ptr += t.Deserialize(ptr);
							} else {
								t = new MakeItemData();
								ptr += t.Deserialize(ptr);
								item[i] = t;
							}
						} else {
							MakeItemData t = new MakeItemData();
							ptr += t.Deserialize(ptr);
							item.Add(t);
						}
					} else {
						if (i < count2) { item[i] = null; } else { item.Add(null); }
					}
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item?.Clear();
				return 4;
			}
		}
		/// <summary>
		/// Headerless fixed 68-byte slot for one element.
		/// </summary>
		public static unsafe int Serialize(MakeConditionArguments item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(68, &ptr);
			item.Serialize(ptr);
			return offset;
		}
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MakeConditionArguments item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}
		/// <summary>
		/// 68 bytes each: 2 elements take 136 bytes after the count header.
		/// </summary>
		public static unsafe int Serialize(MakeConditionArguments[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length > 0) {
				int n = item.Length;
				int dataSize = 68 * n;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)n, isFixedSize: true);
				for (int i = 0; i < n; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Fills each slot from a fresh default value; the array is reused only when its length
		/// equals the header count.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MakeConditionArguments[] item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item is null || item.Length != count) { item = new MakeConditionArguments[count]; }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					MakeConditionArguments t = default;
					ptr += t.Deserialize(ptr);
					item[i] = t;
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item = null;
				return 4;
			}
		}
		/// <summary>
		/// Same count-plus-68-byte layout as the array overload.
		/// </summary>
		public static unsafe int Serialize(List<MakeConditionArguments> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0) {
				int count = item.Count;
				int dataSize = 68 * count;
				byte* ptr;
				int offset = dataPool.AllocateWithHeader(dataSize, &ptr, (uint)count, isFixedSize: true);
				for (int i = 0; i < count; i++) { ptr += item[i].Serialize(ptr); }
				return offset;
			} else {
				return dataPool.AddWithHeader(null, 0, 0u, true);
			}
		}
		/// <summary>
		/// Clears and rebuilds the list on a non-empty read; a zero header only clears it and
		/// leaves a null list null.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<MakeConditionArguments> item)
		{
			int count;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
			if (count > 0) {
				if (item != null) { item.Clear(); } else { item = new List<MakeConditionArguments>(); }
				byte* ptrOriginal = ptr;
				for (int i = 0; i < count; i++) {
					MakeConditionArguments t = default;
					ptr += t.Deserialize(ptr);
					item.Add(t);
				}
				return 4 + (int)(ptr - ptrOriginal);
			} else {
				item?.Clear();
				return 4;
			}
		}
	}
}
