/*
 * Converts adventure data between objects and the byte blocks of a RawDataPool, using three
 * layouts. Fixed-size records (ShopEventData at 16 bytes, AdventureMapConnect and
 * AdventureSiteData at 12, AdventureMapPoint at 24) are written bare, or packed back to back under
 * a header holding the element count. Variable-size objects are written under a header holding
 * their byte size, where 0 means null. Collections of those objects give each element a 4-byte
 * length prefix, with 0 marking a null slot. Each Deserialize overload returns the bytes it
 * consumed, including the 4-byte header, and reuses the caller's containers where the shapes
 * allow.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Adventure;
using GameData.Domains.Building;
using GameData.Utilities;

namespace GameData.Serializer
{
	public static partial class Serializer
	{
		
		/// <summary>
		/// Reuses the caller's array only when its length already equals the count. A count of 0
		/// sets the array to null, so an empty collection comes back as null rather than as an
		/// empty array.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ShopEventData[] item)
		{
			int num;
			// The returned pointer is where the data begins, just after the header. num receives
			// the header value, which here is an element count, not a byte size.
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null || item.Length != num)
				{
					item = new ShopEventData[num];
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					ShopEventData shopEventData = default(ShopEventData);
					// Each element's Deserialize returns how many bytes it read, and that moves
					// the cursor to the next element. If one element misreports its size, every
					// later element is read from the wrong place.
					ptr += shopEventData.Deserialize(ptr);
					item[i] = shopEventData;
				}
				// Example: three 16-byte elements leave ptr 48 bytes past the start, so 4 + 48 =
				// 52 is returned.
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// Reserves exactly 16 bytes per element, so each ShopEventData.Serialize must write
		/// exactly 16 bytes or the cursor leaves the block.
		/// </summary>
		public static unsafe int Serialize(List<ShopEventData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 16 * count;
				byte* ptr;
				// The header stores the element count, which Deserialize later reads back into
				// num.
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return result;
			}
			// Null and empty lists both become a count-0 header with no data, so a reader cannot
			// tell them apart.
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Unlike the array overload, a count of 0 clears an existing list instead of nulling it. A
		/// null list stays null.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ShopEventData> item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item != null)
				{
					// Clearing first means the result holds only the decoded elements and nothing
					// left over from the caller's list.
					item.Clear();
				}
				else
				{
					item = new List<ShopEventData>();
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					ShopEventData shopEventData = default(ShopEventData);
					ptr += shopEventData.Deserialize(ptr);
					item.Add(shopEventData);
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		
		/// <summary>
		/// Writes one StartMakeArguments with no header, so the reader must already know its
		/// offset. The object reports its own size.
		/// </summary>
		public static unsafe int Serialize(StartMakeArguments item, RawDataPool dataPool)
		{
			int serializedSize = item.GetSerializedSize();
			// A size of 65535 passes. 65536 or more throws before anything is reserved in the
			// pool.
			if (serializedSize > 65535)
			{
				throw new Exception("dataSize must be less than 64KB");
			}
			byte* ptr;
			int result = dataPool.Allocate(serializedSize, &ptr);
			item.Serialize(ptr);
			return result;
		}

		
		/// <summary>
		/// Reads in place at offset and returns the byte count the object's own Deserialize
		/// reports.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref StartMakeArguments item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		
		/// <summary>
		/// Works in two passes. The first sums each element's own size so the block is reserved
		/// once. The second writes the elements back to back, with no per-element length prefixes.
		/// </summary>
		public static unsafe int Serialize(StartMakeArguments[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int num = 0;
				int num2 = item.Length;
				for (int i = 0; i < num2; i++)
				{
					num += item[i].GetSerializedSize();
				}
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)num2, true);
				for (int j = 0; j < num2; j++)
				{
					// The cursor advances by each Serialize return. That return must match the
					// GetSerializedSize used in the first pass, or the writes overrun the block or
					// leave a gap.
					ptr += item[j].Serialize(ptr);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Same reading scheme as the ShopEventData array overload, except that elements may differ
		/// in size. The returned total is therefore the sum of the lengths each element reports,
		/// not a fixed stride.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref StartMakeArguments[] item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null || item.Length != num)
				{
					item = new StartMakeArguments[num];
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					StartMakeArguments startMakeArguments = default(StartMakeArguments);
					ptr += startMakeArguments.Deserialize(ptr);
					item[i] = startMakeArguments;
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// Produces the same bytes as the array writer, so either collection reader can decode the
		/// block.
		/// </summary>
		public static unsafe int Serialize(List<StartMakeArguments> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int num = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					num += item[i].GetSerializedSize();
				}
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					ptr += item[j].Serialize(ptr);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Rebuilds the list from scratch on each call. Element values decoded by earlier calls are
		/// discarded by Clear, not reused.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<StartMakeArguments> item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item != null)
				{
					item.Clear();
				}
				else
				{
					item = new List<StartMakeArguments>();
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					StartMakeArguments startMakeArguments = default(StartMakeArguments);
					ptr += startMakeArguments.Deserialize(ptr);
					item.Add(startMakeArguments);
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		
		/// <summary>
		/// For a single object, the header holds its byte size rather than a count. A null object
		/// is written as a header of 0.
		/// </summary>
		public static unsafe int Serialize(TeaHorseCaravanData item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* ptr;
				// The size is passed twice: once as the number of data bytes to reserve, and once
				// as the header value the reader uses to compute its return.
				int result = dataPool.AllocateWithHeader(serializedSize, &ptr, (uint)serializedSize, true);
				item.Serialize(ptr);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Reuses the caller's object when there is one. Because a header of 0 means null, an
		/// object whose serialized size is 0 also comes back as null.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref TeaHorseCaravanData item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null)
				{
					item = new TeaHorseCaravanData();
				}
				item.Deserialize(ptrWithHeader);
				// The return comes from the header, not from item.Deserialize, so the two sizes
				// must agree for callers stepping past this field. Example: a header of 40 returns
				// 44.
				return 4 + num;
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// Each element gets a 4-byte length prefix so that nulls can be stored. A present element
		/// costs 4 plus its size; a null costs 4 bytes holding 0. Example: sizes 20, null and 8
		/// give 24 + 4 + 12 = 40 data bytes under a header count of 3.
		/// </summary>
		public static unsafe int Serialize(TeaHorseCaravanData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int num = 0;
				int num2 = item.Length;
				for (int i = 0; i < num2; i++)
				{
					TeaHorseCaravanData teaHorseCaravanData = item[i];
					if (teaHorseCaravanData != null)
					{
						num += 4 + teaHorseCaravanData.GetSerializedSize();
					}
					else
					{
						num += 4;
					}
				}
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)num2, true);
				for (int j = 0; j < num2; j++)
				{
					TeaHorseCaravanData teaHorseCaravanData = item[j];
					if (teaHorseCaravanData != null)
					{
						// Saves the prefix position so the length can be filled in after the body,
						// once Serialize has reported how many bytes it actually wrote.
						byte* ptr2 = ptr;
						ptr += 4;
						int num3 = teaHorseCaravanData.Serialize(ptr);
						ptr += num3;
						*(int*)ptr2 = num3;
					}
					else
					{
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Mirrors the prefixed writer. A prefix of 0 stores null in that slot. A positive prefix
		/// decodes an element, into the object already in the slot when one exists, otherwise into
		/// a new one.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref TeaHorseCaravanData[] item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null || item.Length != num)
				{
					item = new TeaHorseCaravanData[num];
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					// Only whether the prefix is positive is used. The cursor then moves by the
					// element's own Deserialize return, which must equal the prefix the writer
					// stored.
					int num2 = *(int*)ptr;
					ptr += 4;
					if (num2 > 0)
					{
						TeaHorseCaravanData teaHorseCaravanData = item[i];
						if (teaHorseCaravanData != null)
						{
							ptr += teaHorseCaravanData.Deserialize(ptr);
						}
						else
						{
							teaHorseCaravanData = new TeaHorseCaravanData();
							ptr += teaHorseCaravanData.Deserialize(ptr);
							item[i] = teaHorseCaravanData;
						}
					}
					else
					{
						item[i] = null;
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// List version of the prefixed array writer; the sizing pass and the backfilled prefixes
		/// produce identical bytes.
		/// </summary>
		public static unsafe int Serialize(List<TeaHorseCaravanData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int num = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					TeaHorseCaravanData teaHorseCaravanData = item[i];
					if (teaHorseCaravanData != null)
					{
						num += 4 + teaHorseCaravanData.GetSerializedSize();
					}
					else
					{
						num += 4;
					}
				}
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					TeaHorseCaravanData teaHorseCaravanData = item[j];
					if (teaHorseCaravanData != null)
					{
						byte* ptr2 = ptr;
						ptr += 4;
						int num2 = teaHorseCaravanData.Serialize(ptr);
						ptr += num2;
						*(int*)ptr2 = num2;
					}
					else
					{
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Updates the list in place rather than rebuilding it. Extra trailing entries are removed,
		/// existing slots are overwritten or refilled, and further entries are appended, so element
		/// objects survive across calls.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<TeaHorseCaravanData> item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null)
				{
					item = new List<TeaHorseCaravanData>();
				}
				int count = item.Count;
				if (num < count)
				{
					// Example: a list of 5 receiving 3 elements drops indices 3 and 4. count keeps
					// the old value 5, but since i stays below 3, every index takes the in-place
					// branch.
					item.RemoveRange(num, count - num);
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					int num2 = *(int*)ptr;
					ptr += 4;
					if (num2 > 0)
					{
						// Example: a list of 2 receiving 4 elements decodes into slots 0 and 1 and
						// appends new objects for indices 2 and 3.
						if (i < count)
						{
							TeaHorseCaravanData teaHorseCaravanData = item[i];
							if (teaHorseCaravanData != null)
							{
								ptr += teaHorseCaravanData.Deserialize(ptr);
							}
							else
							{
								teaHorseCaravanData = new TeaHorseCaravanData();
								ptr += teaHorseCaravanData.Deserialize(ptr);
								item[i] = teaHorseCaravanData;
							}
						}
						else
						{
							TeaHorseCaravanData teaHorseCaravanData2 = new TeaHorseCaravanData();
							ptr += teaHorseCaravanData2.Deserialize(ptr);
							item.Add(teaHorseCaravanData2);
						}
					}
					else if (i < count)
					{
						item[i] = null;
					}
					else
					{
						// Nulls beyond the old length are appended as null entries so that list
						// indices stay aligned with the stream.
						item.Add(null);
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		
		/// <summary>
		/// Writes a fixed 12-byte record with no header, so the object's Serialize must fill
		/// exactly that space.
		/// </summary>
		public static unsafe int Serialize(AdventureMapConnect item, RawDataPool dataPool)
		{
			byte* ptr;
			int result = dataPool.Allocate(12, &ptr);
			item.Serialize(ptr);
			return result;
		}

		
		/// <summary>
		/// No header is read here; the offset must point straight at the record.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AdventureMapConnect item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		
		/// <summary>
		/// Uses a fixed stride of 12 bytes times the count, with no per-element prefixes.
		/// </summary>
		public static unsafe int Serialize(AdventureMapConnect[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int num = item.Length;
				int num2 = 12 * num;
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num2, &ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// When the caller's array already has the right length, the data is decoded into its
		/// existing elements. Otherwise a new array of freshly created objects replaces it.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AdventureMapConnect[] item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				byte* ptr = ptrWithHeader;
				if (item != null && item.Length == num)
				{
					for (int i = 0; i < num; i++)
					{
						AdventureMapConnect adventureMapConnect = item[i];
						ptr += adventureMapConnect.Deserialize(ptr);
					}
				}
				else
				{
					item = new AdventureMapConnect[num];
					for (int j = 0; j < num; j++)
					{
						AdventureMapConnect adventureMapConnect = new AdventureMapConnect();
						ptr += adventureMapConnect.Deserialize(ptr);
						item[j] = adventureMapConnect;
					}
				}
				// Example: 4 connects return 4 + 4 × 12 = 52.
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			item = null;
			return 4;
		}

		
		public static unsafe int Serialize(List<AdventureMapConnect> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 12 * count;
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Same trim, reuse and append scheme as the prefixed list readers, but with no prefixes to
		/// check, so every slot is decoded.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<AdventureMapConnect> item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null)
				{
					item = new List<AdventureMapConnect>();
				}
				int count = item.Count;
				if (num < count)
				{
					// Removing the surplus first keeps the final count equal to num, whatever the
					// list held before.
					item.RemoveRange(num, count - num);
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					if (i < count)
					{
						AdventureMapConnect adventureMapConnect = item[i];
						ptr += adventureMapConnect.Deserialize(ptr);
					}
					else
					{
						AdventureMapConnect adventureMapConnect2 = new AdventureMapConnect();
						ptr += adventureMapConnect2.Deserialize(ptr);
						item.Add(adventureMapConnect2);
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		
		/// <summary>
		/// AdventureMapPoint records are fixed at 24 bytes and written without a header.
		/// </summary>
		public static unsafe int Serialize(AdventureMapPoint item, RawDataPool dataPool)
		{
			byte* ptr;
			int result = dataPool.Allocate(24, &ptr);
			item.Serialize(ptr);
			return result;
		}

		
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AdventureMapPoint item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		
		/// <summary>
		/// Example: 5 points need 5 × 24 = 120 data bytes under a header holding 5.
		/// </summary>
		public static unsafe int Serialize(AdventureMapPoint[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int num = item.Length;
				int num2 = 24 * num;
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num2, &ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// A mismatched length discards the caller's array entirely, even when it is longer than
		/// needed.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AdventureMapPoint[] item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				byte* ptr = ptrWithHeader;
				if (item != null && item.Length == num)
				{
					for (int i = 0; i < num; i++)
					{
						AdventureMapPoint adventureMapPoint = item[i];
						ptr += adventureMapPoint.Deserialize(ptr);
					}
				}
				else
				{
					item = new AdventureMapPoint[num];
					for (int j = 0; j < num; j++)
					{
						AdventureMapPoint adventureMapPoint = new AdventureMapPoint();
						ptr += adventureMapPoint.Deserialize(ptr);
						item[j] = adventureMapPoint;
					}
				}
				// Example: 2 points return 4 + 48 = 52 bytes.
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// The 24-byte stride here must stay in step with the single-record writer above.
		/// </summary>
		public static unsafe int Serialize(List<AdventureMapPoint> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 24 * count;
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Keeps existing point objects at their indices and creates objects only for indices
		/// beyond the old length.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<AdventureMapPoint> item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null)
				{
					item = new List<AdventureMapPoint>();
				}
				int count = item.Count;
				if (num < count)
				{
					item.RemoveRange(num, count - num);
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					if (i < count)
					{
						AdventureMapPoint adventureMapPoint = item[i];
						ptr += adventureMapPoint.Deserialize(ptr);
					}
					else
					{
						AdventureMapPoint adventureMapPoint2 = new AdventureMapPoint();
						ptr += adventureMapPoint2.Deserialize(ptr);
						item.Add(adventureMapPoint2);
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		
		/// <summary>
		/// AdventureMapTrunk uses the size-headed layout for single objects, with null written as a
		/// zero header.
		/// </summary>
		public static unsafe int Serialize(AdventureMapTrunk item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* ptr;
				int result = dataPool.AllocateWithHeader(serializedSize, &ptr, (uint)serializedSize, true);
				item.Serialize(ptr);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// The caller's object is reused when non-null, so fields it holds are overwritten in place
		/// by item.Deserialize.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AdventureMapTrunk item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null)
				{
					item = new AdventureMapTrunk();
				}
				item.Deserialize(ptrWithHeader);
				// Trusts the header for the step past this field rather than the value
				// item.Deserialize returns.
				return 4 + num;
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// Trunks may be null, so each slot carries its own length prefix. A null slot still
		/// occupies 4 bytes.
		/// </summary>
		public static unsafe int Serialize(AdventureMapTrunk[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int num = 0;
				int num2 = item.Length;
				for (int i = 0; i < num2; i++)
				{
					AdventureMapTrunk adventureMapTrunk = item[i];
					if (adventureMapTrunk != null)
					{
						num += 4 + adventureMapTrunk.GetSerializedSize();
					}
					else
					{
						num += 4;
					}
				}
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)num2, true);
				for (int j = 0; j < num2; j++)
				{
					AdventureMapTrunk adventureMapTrunk = item[j];
					if (adventureMapTrunk != null)
					{
						byte* ptr2 = ptr;
						// The body starts 4 bytes after the prefix slot, which is filled in only
						// after the body's real length is known.
						ptr += 4;
						int num3 = adventureMapTrunk.Serialize(ptr);
						ptr += num3;
						*(int*)ptr2 = num3;
					}
					else
					{
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Replaces the array when its length differs from the header count. On the reuse path,
		/// non-null existing trunks are decoded into, and prefix-0 slots are set to null.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AdventureMapTrunk[] item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null || item.Length != num)
				{
					item = new AdventureMapTrunk[num];
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					// Reads the prefix before the body, matching the order the writer used.
					int num2 = *(int*)ptr;
					ptr += 4;
					if (num2 > 0)
					{
						AdventureMapTrunk adventureMapTrunk = item[i];
						if (adventureMapTrunk != null)
						{
							ptr += adventureMapTrunk.Deserialize(ptr);
						}
						else
						{
							adventureMapTrunk = new AdventureMapTrunk();
							ptr += adventureMapTrunk.Deserialize(ptr);
							item[i] = adventureMapTrunk;
						}
					}
					else
					{
						item[i] = null;
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// Example: trunks of size 16, 16 and null need 20 + 20 + 4 = 44 data bytes.
		/// </summary>
		public static unsafe int Serialize(List<AdventureMapTrunk> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int num = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					AdventureMapTrunk adventureMapTrunk = item[i];
					if (adventureMapTrunk != null)
					{
						num += 4 + adventureMapTrunk.GetSerializedSize();
					}
					else
					{
						num += 4;
					}
				}
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					AdventureMapTrunk adventureMapTrunk = item[j];
					if (adventureMapTrunk != null)
					{
						byte* ptr2 = ptr;
						ptr += 4;
						int num2 = adventureMapTrunk.Serialize(ptr);
						ptr += num2;
						*(int*)ptr2 = num2;
					}
					else
					{
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// In-place list update matching the AreaAdventureData and TeaHorseCaravanData readers. A
		/// null slot within the old length is overwritten with null rather than removed.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<AdventureMapTrunk> item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null)
				{
					item = new List<AdventureMapTrunk>();
				}
				int count = item.Count;
				if (num < count)
				{
					item.RemoveRange(num, count - num);
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					int num2 = *(int*)ptr;
					ptr += 4;
					if (num2 > 0)
					{
						if (i < count)
						{
							AdventureMapTrunk adventureMapTrunk = item[i];
							if (adventureMapTrunk != null)
							{
								ptr += adventureMapTrunk.Deserialize(ptr);
							}
							else
							{
								adventureMapTrunk = new AdventureMapTrunk();
								ptr += adventureMapTrunk.Deserialize(ptr);
								item[i] = adventureMapTrunk;
							}
						}
						else
						{
							AdventureMapTrunk adventureMapTrunk2 = new AdventureMapTrunk();
							ptr += adventureMapTrunk2.Deserialize(ptr);
							item.Add(adventureMapTrunk2);
						}
					}
					else if (i < count)
					{
						// Overwrites a kept slot with null when the stream marks it absent,
						// dropping whatever trunk was there.
						item[i] = null;
					}
					else
					{
						item.Add(null);
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		
		/// <summary>
		/// AdventureSiteData is stored as a fixed 12-byte headerless record, like
		/// AdventureMapConnect.
		/// </summary>
		public static unsafe int Serialize(AdventureSiteData item, RawDataPool dataPool)
		{
			byte* ptr;
			int result = dataPool.Allocate(12, &ptr);
			item.Serialize(ptr);
			return result;
		}

		
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AdventureSiteData item)
		{
			byte* pointer = dataPool.GetPointer(offset);
			return item.Deserialize(pointer);
		}

		
		/// <summary>
		/// Both passes use the fixed 12-byte size, so no sizing loop is needed before reserving the
		/// block.
		/// </summary>
		public static unsafe int Serialize(AdventureSiteData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int num = item.Length;
				int num2 = 12 * num;
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num2, &ptr, (uint)num, true);
				for (int i = 0; i < num; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Decodes into existing site objects when the length matches, avoiding new allocations on
		/// repeated reads.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AdventureSiteData[] item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				byte* ptr = ptrWithHeader;
				if (item != null && item.Length == num)
				{
					for (int i = 0; i < num; i++)
					{
						AdventureSiteData adventureSiteData = item[i];
						ptr += adventureSiteData.Deserialize(ptr);
					}
				}
				else
				{
					item = new AdventureSiteData[num];
					for (int j = 0; j < num; j++)
					{
						AdventureSiteData adventureSiteData = new AdventureSiteData();
						ptr += adventureSiteData.Deserialize(ptr);
						item[j] = adventureSiteData;
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// Produces bytes identical to the array writer for the same elements.
		/// </summary>
		public static unsafe int Serialize(List<AdventureSiteData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int count = item.Count;
				int num = 12 * count;
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)count, true);
				for (int i = 0; i < count; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// Example: a list of 1 receiving 3 sites decodes into slot 0 and appends 2 new objects.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<AdventureSiteData> item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null)
				{
					item = new List<AdventureSiteData>();
				}
				int count = item.Count;
				if (num < count)
				{
					item.RemoveRange(num, count - num);
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					if (i < count)
					{
						AdventureSiteData adventureSiteData = item[i];
						ptr += adventureSiteData.Deserialize(ptr);
					}
					else
					{
						AdventureSiteData adventureSiteData2 = new AdventureSiteData();
						ptr += adventureSiteData2.Deserialize(ptr);
						item.Add(adventureSiteData2);
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		
		/// <summary>
		/// AreaAdventureData is written under a header holding its own byte size.
		/// </summary>
		public static unsafe int Serialize(AreaAdventureData item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* ptr;
				int result = dataPool.AllocateWithHeader(serializedSize, &ptr, (uint)serializedSize, true);
				item.Serialize(ptr);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// A zero header sets the reference to null. Any other header value decodes into the
		/// existing or a new object.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AreaAdventureData item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null)
				{
					item = new AreaAdventureData();
				}
				item.Deserialize(ptrWithHeader);
				return 4 + num;
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// Sizing must add 4 bytes for every slot, including nulls, or the prefixes of later
		/// elements would overflow the reserved block.
		/// </summary>
		public static unsafe int Serialize(AreaAdventureData[] item, RawDataPool dataPool)
		{
			if (item != null && item.Length != 0)
			{
				int num = 0;
				int num2 = item.Length;
				for (int i = 0; i < num2; i++)
				{
					AreaAdventureData areaAdventureData = item[i];
					if (areaAdventureData != null)
					{
						num += 4 + areaAdventureData.GetSerializedSize();
					}
					else
					{
						num += 4;
					}
				}
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)num2, true);
				for (int j = 0; j < num2; j++)
				{
					AreaAdventureData areaAdventureData = item[j];
					if (areaAdventureData != null)
					{
						byte* ptr2 = ptr;
						ptr += 4;
						// Serialize reports the bytes written, and that becomes the prefix value
						// stored in ptr2 below.
						int num3 = areaAdventureData.Serialize(ptr);
						ptr += num3;
						*(int*)ptr2 = num3;
					}
					else
					{
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// A prefix of 0 clears the slot even if the reused array previously held an object there.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref AreaAdventureData[] item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null || item.Length != num)
				{
					item = new AreaAdventureData[num];
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					int num2 = *(int*)ptr;
					ptr += 4;
					if (num2 > 0)
					{
						AreaAdventureData areaAdventureData = item[i];
						if (areaAdventureData != null)
						{
							ptr += areaAdventureData.Deserialize(ptr);
						}
						else
						{
							areaAdventureData = new AreaAdventureData();
							ptr += areaAdventureData.Deserialize(ptr);
							item[i] = areaAdventureData;
						}
					}
					else
					{
						item[i] = null;
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			item = null;
			return 4;
		}

		
		/// <summary>
		/// List writer producing the same prefixed layout, so the array reader can decode it and
		/// vice versa.
		/// </summary>
		public static unsafe int Serialize(List<AreaAdventureData> item, RawDataPool dataPool)
		{
			if (item != null && item.Count > 0)
			{
				int num = 0;
				int count = item.Count;
				for (int i = 0; i < count; i++)
				{
					AreaAdventureData areaAdventureData = item[i];
					if (areaAdventureData != null)
					{
						num += 4 + areaAdventureData.GetSerializedSize();
					}
					else
					{
						num += 4;
					}
				}
				byte* ptr;
				int result = dataPool.AllocateWithHeader(num, &ptr, (uint)count, true);
				for (int j = 0; j < count; j++)
				{
					AreaAdventureData areaAdventureData = item[j];
					if (areaAdventureData != null)
					{
						byte* ptr2 = ptr;
						ptr += 4;
						int num2 = areaAdventureData.Serialize(ptr);
						ptr += num2;
						*(int*)ptr2 = num2;
					}
					else
					{
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}

		
		/// <summary>
		/// On a header count of 0, an existing list is emptied rather than set to null, unlike the
		/// single-object and array readers.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<AreaAdventureData> item)
		{
			int num;
			byte* ptrWithHeader = dataPool.GetPointerWithHeader(offset, (uint*)(&num));
			if (num > 0)
			{
				if (item == null)
				{
					item = new List<AreaAdventureData>();
				}
				int count = item.Count;
				if (num < count)
				{
					// Trimming before the loop means every index below num is either kept and
					// updated, or appended in order.
					item.RemoveRange(num, count - num);
				}
				byte* ptr = ptrWithHeader;
				for (int i = 0; i < num; i++)
				{
					int num2 = *(int*)ptr;
					ptr += 4;
					if (num2 > 0)
					{
						if (i < count)
						{
							AreaAdventureData areaAdventureData = item[i];
							if (areaAdventureData != null)
							{
								ptr += areaAdventureData.Deserialize(ptr);
							}
							else
							{
								areaAdventureData = new AreaAdventureData();
								ptr += areaAdventureData.Deserialize(ptr);
								item[i] = areaAdventureData;
							}
						}
						else
						{
							AreaAdventureData areaAdventureData2 = new AreaAdventureData();
							ptr += areaAdventureData2.Deserialize(ptr);
							item.Add(areaAdventureData2);
						}
					}
					else if (i < count)
					{
						item[i] = null;
					}
					else
					{
						item.Add(null);
					}
				}
				return 4 + (int)(long)(ptr - ptrWithHeader);
			}
			if (item != null)
			{
				item.Clear();
			}
			return 4;
		}

		
		/// <summary>
		/// BrokenAreaData follows the same size-headed single-object layout. A null object is
		/// written as a header of 0 with no data.
		/// </summary>
		public static unsafe int Serialize(BrokenAreaData item, RawDataPool dataPool)
		{
			if (item != null)
			{
				int serializedSize = item.GetSerializedSize();
				byte* ptr;
				int result = dataPool.AllocateWithHeader(serializedSize, &ptr, (uint)serializedSize, true);
				item.Serialize(ptr);
				return result;
			}
			return dataPool.AddWithHeader(null, 0, 0U, true);
		}
	}
}
