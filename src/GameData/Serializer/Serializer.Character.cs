/*
 * Writes character-related values, and arrays and lists of them, into a RawDataPool as flat bytes,
 * and reads them back. A single value gets a fixed-size block from Allocate and is filled by its
 * own pointer-based Serialize. Arrays and lists get a block from AllocateWithHeader: a count
 * header, then the elements packed back to back. Each Serialize returns the pool address it wrote
 * to, and a later Deserialize takes that address as its offset. Each Deserialize returns the
 * number of bytes it consumed, so a caller can step through consecutive records.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using GameData.Common;
using GameData.Domains.Character;
using GameData.Domains.Combat;
using GameData.Domains.Item;
using GameData.Domains.TaiwuEvent.DisplayEvent;
using GameData.Serializer;
using GameData.Utilities;

namespace GameData.Serializer
{
	public static partial class Serializer
	{
		/// <summary>
		/// Writes a NeiliAllocation array as a count header followed by 8 bytes per element. A null
		/// array and an empty array are both written as a zero-count header, so a reader cannot
		/// tell them apart.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliAllocation))]
		public static unsafe int Serialize(this NeiliAllocation[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				// A null source with size 0 and count 0 stores only the header. The matching
				// Deserialize reads count 0 here and takes its empty branch.
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// The block is sized from the fixed per-element width. For 5 elements that is 8 *
				// 5 = 40 bytes of element data.
				int size = 8 * length;
				byte* ptr;
				// Length is stored as the header count, and ptr comes back pointing where the
				// first element goes. DataAddress is the value callers later pass to Deserialize
				// as offset.
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					// Each element writes itself at ptr and returns how many bytes it used, and
					// the cursor advances by that return value rather than by a constant. The
					// block holds only size bytes, so the element writes must total no more than
					// that.
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Reads a NeiliAllocation array from the count header at offset. It reuses the caller's
		/// array when that array's length already equals the stored count.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliAllocation))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref NeiliAllocation[] item)
		{
			int length;
			// GetPointerWithHeader stores the header count into length and returns a pointer to
			// the element area. The count is written through a uint pointer into an int, so a
			// count above int.MaxValue reads as negative and falls into the empty branch.
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				// A missing array, or one of a different length, is replaced by a new one. With a
				// matching length every slot is overwritten below, so no earlier element survives.
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new NeiliAllocation[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					// Each element starts from default before its own Deserialize fills it, so any
					// field that the element's reader does not set stays at its default value.
					NeiliAllocation subitem = default(NeiliAllocation);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// The result is 4 for the count header plus every element byte read. For 5
				// elements that each read 8 bytes, this gives 4 + 40 = 44.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				// A zero count sets the array to null even when the caller passed an empty array.
				// This matches Serialize, which writes null and empty the same way.
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes a List&lt;NeiliAllocation&gt; with exactly the same bytes as the array form: one
		/// header carrying Count, then 8 bytes per element. Either reader can therefore load the
		/// result.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliAllocation))]
		public static unsafe int Serialize(this List<NeiliAllocation> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				// A null list and an empty list both become a zero-count header, as with arrays.
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				int size = 8 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					// Elements are written in list order, and the cursor advances by each
					// element's reported size.
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Reads a count header and its NeiliAllocation elements into a list. The caller's list is
		/// kept and refilled when it exists.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliAllocation))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<NeiliAllocation> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					// Clearing instead of replacing keeps the caller's list instance, so any other
					// holder of the same reference sees the new contents.
					item.Clear();
				}
				else
				{
					// A new list is made only when the caller passed null.
					item = new List<NeiliAllocation>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					NeiliAllocation element = default(NeiliAllocation);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				// Returns the same header-plus-elements byte total as the array reader, so a
				// caller advances the same amount whichever container it reads into.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				// On a zero count, a null list stays null and an existing list is emptied. Unlike
				// the array reader, this method never turns a list reference into null.
				bool flag3 = item != null;
				if (flag3)
				{
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one NeiliProportionOfFiveElements into a new 8-byte block with no header. The
		/// block size is fixed here, so the value's own writer must fit in 8 bytes.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliProportionOfFiveElements))]
		public static unsafe int Serialize(this NeiliProportionOfFiveElements item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(8, &ptr);
			// The byte count returned by the value's Serialize is discarded. The caller needs only
			// the address from Allocate to find the value again.
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads the value at offset in place through ref. The returned count comes entirely from
		/// the value's own Deserialize, because the single form has no header to add.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliProportionOfFiveElements))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref NeiliProportionOfFiveElements item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array form, using the same count header as the other array writers and 8 bytes per
		/// NeiliProportionOfFiveElements.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliProportionOfFiveElements))]
		public static unsafe int Serialize(this NeiliProportionOfFiveElements[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				// A null or empty array produces only a zero-count header.
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Two elements take 8 * 2 = 16 bytes of element data.
				int size = 8 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					// Writes element i at the cursor, then moves the cursor past the bytes it
					// used.
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Reads the count header at offset, then that many NeiliProportionOfFiveElements. A count
		/// of 0 leaves item null.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliProportionOfFiveElements))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref NeiliProportionOfFiveElements[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				// The caller's array is reused only when its length matches the count exactly.
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new NeiliProportionOfFiveElements[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					NeiliProportionOfFiveElements subitem = default(NeiliProportionOfFiveElements);
					// Advances by what each element actually consumed, keeping readPtr aligned
					// with the next element's start.
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Two elements that each read 8 bytes give 4 + 16 = 20.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// List form of the writer, producing bytes identical to the array form for the same
		/// elements.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliProportionOfFiveElements))]
		public static unsafe int Serialize(this List<NeiliProportionOfFiveElements> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				int size = 8 * length;
				byte* ptr;
				// The header count is the list's Count at the time of the call. The list must not
				// change while the loop runs, or the count and the written elements could
				// disagree.
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Refills the caller's list, or a new one, with the stored NeiliProportionOfFiveElements
		/// values.
		/// </summary>
		[GeneratedSerializationMethod(typeof(NeiliProportionOfFiveElements))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<NeiliProportionOfFiveElements> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					// Emptying first means the list ends with exactly length entries, not those
					// entries appended to its old contents.
					item.Clear();
				}
				else
				{
					item = new List<NeiliProportionOfFiveElements>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					NeiliProportionOfFiveElements element = default(NeiliProportionOfFiveElements);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				// A zero count empties an existing list but leaves a null reference null.
				bool flag3 = item != null;
				if (flag3)
				{
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one OrganizationInfo into an 8-byte headerless block and returns its pool
		/// address.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OrganizationInfo))]
		public static unsafe int Serialize(this OrganizationInfo item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(8, &ptr);
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads one OrganizationInfo from offset into the caller's variable. The return value
		/// reports the bytes its reader used.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OrganizationInfo))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref OrganizationInfo item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array writer for OrganizationInfo, 8 bytes per element after the count header.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OrganizationInfo))]
		public static unsafe int Serialize(this OrganizationInfo[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Three elements reserve 8 * 3 = 24 bytes.
				int size = 8 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Array reader for OrganizationInfo. A matching-length array is overwritten in place;
		/// otherwise a new array of the stored length is created.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OrganizationInfo))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref OrganizationInfo[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new OrganizationInfo[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					// A fresh default value is filled on every pass, so nothing carries over from
					// the array slot's previous contents.
					OrganizationInfo subitem = default(OrganizationInfo);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Three 8-byte elements give 4 + 24 = 28.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				// A zero count yields null rather than an empty array.
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// List writer for OrganizationInfo. Null and empty lists share the zero-count encoding.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OrganizationInfo))]
		public static unsafe int Serialize(this List<OrganizationInfo> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				int size = 8 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// List reader for OrganizationInfo, with the same clear-and-refill handling of the
		/// caller's list.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OrganizationInfo))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<OrganizationInfo> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					item.Clear();
				}
				else
				{
					item = new List<OrganizationInfo>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					OrganizationInfo element = default(OrganizationInfo);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				// The returned total covers the header and all elements, and lets a caller locate
				// whatever follows in the pool.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				bool flag3 = item != null;
				if (flag3)
				{
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one OuterAndInnerInts into an 8-byte block without a header.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerInts))]
		public static unsafe int Serialize(this OuterAndInnerInts item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(8, &ptr);
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads one OuterAndInnerInts at offset. Since no header is involved, the result is only
		/// what the value's reader reports.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerInts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref OuterAndInnerInts item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array writer for OuterAndInnerInts, with the count in the header and 8 bytes per
		/// element.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerInts))]
		public static unsafe int Serialize(this OuterAndInnerInts[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Four elements take 8 * 4 = 32 bytes.
				int size = 8 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Array reader for OuterAndInnerInts. An empty record sets item to null.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerInts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref OuterAndInnerInts[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new OuterAndInnerInts[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					OuterAndInnerInts subitem = default(OuterAndInnerInts);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Four elements reading 8 bytes each give 4 + 32 = 36.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// List writer for OuterAndInnerInts. Its layout matches the array writer byte for byte.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerInts))]
		public static unsafe int Serialize(this List<OuterAndInnerInts> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				int size = 8 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// List reader for OuterAndInnerInts. It keeps the caller's list instance when one is
		/// passed.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerInts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<OuterAndInnerInts> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					item.Clear();
				}
				else
				{
					item = new List<OuterAndInnerInts>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					OuterAndInnerInts element = default(OuterAndInnerInts);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				bool flag3 = item != null;
				if (flag3)
				{
					// A zero count empties a non-null list and leaves the reference in place.
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one OuterAndInnerShorts into a 4-byte block, half the width used by the 8-byte
		/// values above.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerShorts))]
		public static unsafe int Serialize(this OuterAndInnerShorts item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(4, &ptr);
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads one OuterAndInnerShorts at offset and returns the bytes its reader used.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerShorts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref OuterAndInnerShorts item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array writer for OuterAndInnerShorts. The per-element width here is 4, not 8.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerShorts))]
		public static unsafe int Serialize(this OuterAndInnerShorts[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Three elements take 4 * 3 = 12 bytes.
				int size = 4 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Array reader for OuterAndInnerShorts. It reuses the array only on an exact length match.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerShorts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref OuterAndInnerShorts[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new OuterAndInnerShorts[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					OuterAndInnerShorts subitem = default(OuterAndInnerShorts);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Three elements reading 4 bytes each give 4 + 12 = 16.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				// An empty record leaves item null.
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// List writer for OuterAndInnerShorts, at 4 bytes per element after the header.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerShorts))]
		public static unsafe int Serialize(this List<OuterAndInnerShorts> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				// For a list of 10, 4 * 10 = 40 bytes are reserved.
				int size = 4 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// List reader for OuterAndInnerShorts. It clears and refills an existing list or creates a
		/// new one.
		/// </summary>
		[GeneratedSerializationMethod(typeof(OuterAndInnerShorts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<OuterAndInnerShorts> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					item.Clear();
				}
				else
				{
					item = new List<OuterAndInnerShorts>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					OuterAndInnerShorts element = default(OuterAndInnerShorts);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				// Ten 4-byte elements give 4 + 40 = 44.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				bool flag3 = item != null;
				if (flag3)
				{
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one Personalities value into an 8-byte headerless block.
		/// </summary>
		[GeneratedSerializationMethod(typeof(Personalities))]
		public static unsafe int Serialize(this Personalities item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(8, &ptr);
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads one Personalities value at offset through ref and returns its reader's byte count.
		/// </summary>
		[GeneratedSerializationMethod(typeof(Personalities))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref Personalities item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array writer for Personalities, with a count header and 8 bytes per element.
		/// </summary>
		[GeneratedSerializationMethod(typeof(Personalities))]
		public static unsafe int Serialize(this Personalities[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Six elements take 8 * 6 = 48 bytes.
				int size = 8 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Array reader for Personalities. Any array whose length differs from the count is
		/// discarded and a new one allocated.
		/// </summary>
		[GeneratedSerializationMethod(typeof(Personalities))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref Personalities[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new Personalities[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					Personalities subitem = default(Personalities);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Six 8-byte elements give 4 + 48 = 52.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// List writer for Personalities. Null and empty lists both write count 0.
		/// </summary>
		[GeneratedSerializationMethod(typeof(Personalities))]
		public static unsafe int Serialize(this List<Personalities> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				int size = 8 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// List reader for Personalities, with the same reuse and clearing rules as the other list
		/// readers.
		/// </summary>
		[GeneratedSerializationMethod(typeof(Personalities))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<Personalities> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					item.Clear();
				}
				else
				{
					item = new List<Personalities>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					Personalities element = default(Personalities);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				// The total includes the header, so it is never less than 4.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				bool flag3 = item != null;
				if (flag3)
				{
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one PoisonInts into a 24-byte headerless block, the widest fixed block so far.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonInts))]
		public static unsafe int Serialize(this PoisonInts item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(24, &ptr);
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads one PoisonInts at offset. The result is whatever its reader consumed, with no
		/// header added.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonInts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref PoisonInts item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array writer for PoisonInts, at 24 bytes per element after the count header.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonInts))]
		public static unsafe int Serialize(this PoisonInts[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Three elements take 24 * 3 = 72 bytes.
				int size = 24 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Array reader for PoisonInts. On a length match, the existing array's slots are
		/// overwritten.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonInts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref PoisonInts[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new PoisonInts[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					PoisonInts subitem = default(PoisonInts);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Three elements reading 24 bytes each give 4 + 72 = 76.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// List writer for PoisonInts, producing the same bytes as the array form.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonInts))]
		public static unsafe int Serialize(this List<PoisonInts> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				// Two elements take 24 * 2 = 48 bytes of element data.
				int size = 24 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// List reader for PoisonInts. It appends each decoded element to the cleared or newly
		/// created list.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonInts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<PoisonInts> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					item.Clear();
				}
				else
				{
					item = new List<PoisonInts>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					PoisonInts element = default(PoisonInts);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				// Two 24-byte elements give 4 + 48 = 52.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				bool flag3 = item != null;
				if (flag3)
				{
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one PoisonShorts into a 12-byte headerless block.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonShorts))]
		public static unsafe int Serialize(this PoisonShorts item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(12, &ptr);
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads one PoisonShorts at offset and returns the bytes its reader used.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonShorts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref PoisonShorts item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array writer for PoisonShorts, at 12 bytes per element.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonShorts))]
		public static unsafe int Serialize(this PoisonShorts[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Three elements take 12 * 3 = 36 bytes.
				int size = 12 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Array reader for PoisonShorts. An empty record yields null.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonShorts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref PoisonShorts[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new PoisonShorts[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					PoisonShorts subitem = default(PoisonShorts);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Three 12-byte elements give 4 + 36 = 40.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// List writer for PoisonShorts, with the header carrying the list's Count.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonShorts))]
		public static unsafe int Serialize(this List<PoisonShorts> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				int size = 12 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// List reader for PoisonShorts. A zero count empties an existing list rather than
		/// replacing it.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PoisonShorts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<PoisonShorts> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					item.Clear();
				}
				else
				{
					item = new List<PoisonShorts>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					PoisonShorts element = default(PoisonShorts);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				// The returned byte total matches the array reader's total for the same record.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				bool flag3 = item != null;
				if (flag3)
				{
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one PreexistenceCharIds into a 52-byte headerless block.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PreexistenceCharIds))]
		public static unsafe int Serialize(this PreexistenceCharIds item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(52, &ptr);
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads one PreexistenceCharIds at offset. Its reader's byte count is returned unchanged.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PreexistenceCharIds))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref PreexistenceCharIds item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array writer for PreexistenceCharIds, at 52 bytes per element after the count header.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PreexistenceCharIds))]
		public static unsafe int Serialize(this PreexistenceCharIds[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Two elements take 52 * 2 = 104 bytes.
				int size = 52 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Array reader for PreexistenceCharIds. A new array is made unless the caller's array has
		/// exactly the stored length.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PreexistenceCharIds))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref PreexistenceCharIds[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new PreexistenceCharIds[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					PreexistenceCharIds subitem = default(PreexistenceCharIds);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Two elements reading 52 bytes each give 4 + 104 = 108.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// List writer for PreexistenceCharIds. Null and empty lists share one encoding.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PreexistenceCharIds))]
		public static unsafe int Serialize(this List<PreexistenceCharIds> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				// Five elements take 52 * 5 = 260 bytes.
				int size = 52 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// List reader for PreexistenceCharIds. It refills the caller's list in stored order.
		/// </summary>
		[GeneratedSerializationMethod(typeof(PreexistenceCharIds))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<PreexistenceCharIds> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					item.Clear();
				}
				else
				{
					item = new List<PreexistenceCharIds>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					PreexistenceCharIds element = default(PreexistenceCharIds);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				// Five 52-byte elements give 4 + 260 = 264.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				bool flag3 = item != null;
				if (flag3)
				{
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one ResourceInts into a 32-byte headerless block.
		/// </summary>
		[GeneratedSerializationMethod(typeof(ResourceInts))]
		public static unsafe int Serialize(this ResourceInts item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(32, &ptr);
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads one ResourceInts at offset and returns the bytes its reader consumed.
		/// </summary>
		[GeneratedSerializationMethod(typeof(ResourceInts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref ResourceInts item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array writer for ResourceInts, at 32 bytes per element.
		/// </summary>
		[GeneratedSerializationMethod(typeof(ResourceInts))]
		public static unsafe int Serialize(this ResourceInts[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Four elements take 32 * 4 = 128 bytes.
				int size = 32 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Array reader for ResourceInts. An existing array is reused only on a length match.
		/// </summary>
		[GeneratedSerializationMethod(typeof(ResourceInts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref ResourceInts[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new ResourceInts[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					ResourceInts subitem = default(ResourceInts);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Four 32-byte elements give 4 + 128 = 132.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				item = null;
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// List writer for ResourceInts. Its bytes match the array writer's for the same elements.
		/// </summary>
		[GeneratedSerializationMethod(typeof(ResourceInts))]
		public static unsafe int Serialize(this List<ResourceInts> item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Count == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Count;
				int size = 32 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// List reader for ResourceInts. A null list is replaced by a new list only when the count
		/// is positive.
		/// </summary>
		[GeneratedSerializationMethod(typeof(ResourceInts))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref List<ResourceInts> item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item != null;
				if (flag2)
				{
					item.Clear();
				}
				else
				{
					item = new List<ResourceInts>();
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					ResourceInts element = default(ResourceInts);
					readPtr += element.Deserialize(readPtr);
					item.Add(element);
				}
				// The result covers the header and every element read.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				bool flag3 = item != null;
				if (flag3)
				{
					item.Clear();
				}
				result = 4;
			}
			return result;
		}

		/// <summary>
		/// Writes one SkillQualificationBonus into a 4-byte headerless block.
		/// </summary>
		[GeneratedSerializationMethod(typeof(SkillQualificationBonus))]
		public static unsafe int Serialize(this SkillQualificationBonus item, RawDataPool dataPool)
		{
			byte* ptr;
			int dataAddress = dataPool.Allocate(4, &ptr);
			item.Serialize(ptr);
			return dataAddress;
		}

		/// <summary>
		/// Reads one SkillQualificationBonus at offset and returns its reader's byte count.
		/// </summary>
		[GeneratedSerializationMethod(typeof(SkillQualificationBonus))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref SkillQualificationBonus item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Array writer for SkillQualificationBonus, at 4 bytes per element after the count header.
		/// </summary>
		[GeneratedSerializationMethod(typeof(SkillQualificationBonus))]
		public static unsafe int Serialize(this SkillQualificationBonus[] item, RawDataPool dataPool)
		{
			bool flag = item == null || item.Length == 0;
			int result;
			if (flag)
			{
				result = dataPool.AddWithHeader(null, 0, 0U, true);
			}
			else
			{
				int length = item.Length;
				// Eight elements take 4 * 8 = 32 bytes.
				int size = 4 * length;
				byte* ptr;
				int dataAddress = dataPool.AllocateWithHeader(size, &ptr, (uint)length, true);
				for (int i = 0; i < length; i++)
				{
					ptr += item[i].Serialize(ptr);
				}
				result = dataAddress;
			}
			return result;
		}

		/// <summary>
		/// Array reader for SkillQualificationBonus. A zero count leaves item null, and a positive
		/// count fills a matching or new array.
		/// </summary>
		[GeneratedSerializationMethod(typeof(SkillQualificationBonus))]
		public static unsafe int Deserialize(this RawDataPool dataPool, int offset, ref SkillQualificationBonus[] item)
		{
			int length;
			byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
			bool flag = length > 0;
			int result;
			if (flag)
			{
				bool flag2 = item == null || item.Length != length;
				if (flag2)
				{
					item = new SkillQualificationBonus[length];
				}
				byte* readPtr = ptr;
				for (int i = 0; i < length; i++)
				{
					SkillQualificationBonus subitem = default(SkillQualificationBonus);
					readPtr += subitem.Deserialize(readPtr);
					item[i] = subitem;
				}
				// Eight elements reading 4 bytes each give 4 + 32 = 36.
				result = 4 + (int)((long)(readPtr - ptr));
			}
			else
			{
				// Null is the only result for an empty record, whatever the caller passed in.
				item = null;
				result = 4;
			}
			return result;
		}
	}
}
