/*
 * Converts strings, several game value types, and arrays and lists of them into bytes in a shared
 * RawDataPool, then reads them back. Each Serialize overload returns the offset where its data
 * starts. Collections are written after a pool header holding the element count, and a null or
 * empty collection is written as a header with count zero. Fixed-width types get their byte total
 * from one multiplication. Strings, RawDataBlock and the self-sizing list types are measured
 * element by element, and the single allocation is filled in a second pass. Each Deserialize walks
 * a cursor over the elements and returns the bytes it passed, so a caller can add the result to
 * reach the next value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using Config;
using GameData.Domains.World;
using GameData.Utilities;

namespace GameData.Serializer
{
	public static partial class Serializer
	{
		/// <summary>
		/// Writes each string as a 4-byte byte-count prefix followed by its UTF-16 code units, so a
		/// string of n chars takes 4 + 2n bytes. A null entry takes only a zero prefix. The sizing
		/// loop and the write loop must agree, because the pool block is allocated once at exactly
		/// dataSize bytes.
		/// </summary>
		public static unsafe int Serialize(String[] item, RawDataPool dataPool)
		{
		    // A null or zero-length array writes only a header with count zero, which the matching
		    // Deserialize turns back into a null array.
		    if (item == null || item.Length <= 0)
                return dataPool.AddWithHeader(null, (int)0, 0u, true);

		    byte* ptr;
            int dataSize = 0, elementCount = item.Length;
            for (int i = 0; i < elementCount; i++)
            {
                var str = item[i];
                // Example: {"ab", null, "xyz"} gives (4+4) + 4 + (4+6) = 22 payload bytes after
                // the header.
                dataSize += (str != null) ? 4 + (str.Length<<1) : 4;
            }
            // The header value passed here is the element count, not the byte size. ptr is set to
            // the first payload byte.
            int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
            // The second pass visits elements in the same order as the sizing pass, so the pointer
            // finishes exactly at the end of the allocated block.
            for (int i = 0; i < elementCount; i++)
            {
                var str = item[i];
                // An empty string also writes a prefix of 0 and copies no bytes, so once written
                // it looks the same as a null entry.
                if(str != null)
                {
                    int length = str.Length;
                    int size = length << 1;
                    *(int*)ptr = size;
                    ptr += 4;
                    // fixed pins the string so its characters can be copied straight into the pool
                    // without an intermediate char array. size is in bytes and serves as both the
                    // copy length and the destination bound.
                    fixed(char* chPtr2 = str)
                    {
                        System.Buffer.MemoryCopy(chPtr2, ptr, size, size);
                    }
                    ptr += size;
                }
                else
                {
                    *(int*)ptr = 0;
                    ptr += 4;
                }
            }
            return offset;
		}

        /// <summary>
        /// Reads the count from the header, then steps over one length prefix and payload per
        /// element. The result is 4 for the header plus every byte the cursor passed; for the
        /// 22-byte example above that is 26.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref String[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				// An existing array of the same length is reused and overwritten in place. Any
				// other length gets a fresh array, so the caller's reference can change.
				if (item == null || item.Length != elementCount)
				{
					item = new string[elementCount];
				}
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
					int size = *(int*)curPtr;
					curPtr += 4;
		            // A zero prefix yields null, so both null and empty strings written by
		            // Serialize come back as null.
		            if (size > 0)
		            {
		                // Decodes size bytes as little-endian UTF-16; the 4-byte entry written for
		                // "ab" gives back two characters.
		                item[i] = System.Text.Encoding.Unicode.GetString(curPtr, size);
		                curPtr += size;
		            }
		            else
		            {
		                item[i] = null;
		            }
		        }
		        return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    // A zero count means the writer had a null or empty array, so the result is null
			    // rather than an empty array, and only the 4 header bytes are consumed.
			    item = null;
			    return 4;
			}
		}

		/// <summary>
		/// Produces the same layout as the string array overload, so data written from a list can
		/// be read into an array and the other way round.
		/// </summary>
		public static unsafe int Serialize(List<string> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);
		    byte* ptr;
		    int dataSize = 0, elementCount = item.Count;

		    for (int i = 0; i < elementCount; i++)
		    {
		        string str = item[i];
		        dataSize += (str != null) ? 4 + (str.Length<<1) : 4;
		    }

		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        var str = item[i];
		        if(str != null)
		        {
		            int length = str.Length;
		            int size = length << 1;
		            *(int*)ptr = size;
		            ptr += 4;
		            fixed(char* chPtr2 = str)
		            {
		                System.Buffer.MemoryCopy(chPtr2, ptr, size, size);
		            }
		            ptr += size;
		        }
		        else
		        {
		            *(int*)ptr = 0;
		            ptr += 4;
		        }
		    }

		    return offset;
		}

		/// <summary>
		/// Fills the caller's list in place when one is given: it is cleared first, then receives
		/// one entry per element, with null for each zero-length prefix.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<String> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    // Capacity is preset to the count so the Add calls below do not have to grow
				    // the list.
				    item = new List<string>(elementCount);
				}
				else
				{
				    item.Clear();
				}
				var curPtr = ptr;
			    for (int i = 0; i < elementCount; i++)
			    {
			        int size = *(int*)curPtr;
			        curPtr += 4;
			        if (size > 0)
			        {
			            item.Add(System.Text.Encoding.Unicode.GetString(curPtr, size));
			            curPtr += size;
			        }
			        else
			        {
			            item.Add(null);
			        }
			    }
			    return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    // An existing list is emptied but kept, unlike the array overload, which sets its
			    // reference to null. A null list stays null.
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

		/// <summary>
		/// Writes one BreakGrid as a fixed 3-byte record with no header. The width here has to
		/// match what BreakGrid.Serialize writes, since the block is sized before the call.
		/// </summary>
		public static unsafe int Serialize(BreakGrid item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(3, out ptr);
			item.Serialize(ptr);
			return offset;
		}

		/// <summary>
		/// Uses the plain pointer lookup to match the headerless write. It returns whatever byte
		/// count BreakGrid.Deserialize reports, and the value is filled through the ref in place.
		/// </summary>
		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BreakGrid item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Packs the elements back to back at 3 bytes each after a count header, so 4 elements take
		/// 12 payload bytes.
		/// </summary>
		public static unsafe int Serialize(BreakGrid[] item, RawDataPool dataPool)
		{
		    if (item == null || item.Length <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

		    int elementCount = item.Length;
		    // BreakGrid has a fixed width, so the total is one multiplication instead of a sizing
		    // loop.
		    int dataSize = 3 * elementCount;

		    byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        // The pointer advances by the size each element reports, so the precomputed total
		        // holds only while every element reports exactly 3.
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        /// <summary>
        /// Reuses an array of matching length; a null or differently sized array is replaced before
        /// the 3-byte records are read.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BreakGrid[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null || item.Length != elementCount)
				{
					item = new BreakGrid[elementCount];
				}

			    BreakGrid element;
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    // The local is reset to default before each read so no field from the previous
				    // element carries into the next. The filled copy is then stored in the slot.
				    element = default(BreakGrid);
				    curPtr += element.Deserialize(curPtr);
				    item[i] = element;
				}
				// For 4 elements of 3 bytes this returns 4 + 12 = 16.
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    item = null;
			    return 4;
			}
		}

		/// <summary>
		/// Writes the same layout as the BreakGrid array overload, so either collection type can
		/// read it back.
		/// </summary>
		public static unsafe int Serialize(List<BreakGrid> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
				return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int elementCount = item.Count;
		    int dataSize = 3 * elementCount;

            byte* ptr;
			int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
			for (int i = 0; i < elementCount; i++)
			{
				ptr += item[i].Serialize(ptr);
			}
		    return offset;
		}

        /// <summary>
        /// Clears and refills the caller's list. Its capacity is not preset, unlike the string list
        /// reader.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<BreakGrid> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    item = new List<BreakGrid>();
				}
				else
				{
				    item.Clear();
				}
				var curPtr = ptr;
				BreakGrid element;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(BreakGrid);
				    curPtr += element.Deserialize(curPtr);
				    item.Add(element);
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

		/// <summary>
		/// Same headerless scheme as BreakGrid, with a fixed width of 4 bytes per NeedTrick.
		/// </summary>
		public static unsafe int Serialize(NeedTrick item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(4, out ptr);
			item.Serialize(ptr);
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref NeedTrick item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Example: 3 NeedTricks take 4 × 3 = 12 payload bytes behind the count header.
		/// </summary>
		public static unsafe int Serialize(NeedTrick[] item, RawDataPool dataPool)
		{
		    if (item == null || item.Length <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

		    int elementCount = item.Length;
		    int dataSize = 4 * elementCount;

		    byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        /// <summary>
        /// Mirrors the BreakGrid array reader with a 4-byte element. A matching-length array is
        /// reused, otherwise it is replaced, and 3 elements return 4 + 12 = 16.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref NeedTrick[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null || item.Length != elementCount)
				{
					item = new NeedTrick[elementCount];
				}

			    NeedTrick element;
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(NeedTrick);
				    curPtr += element.Deserialize(curPtr);
				    item[i] = element;
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    item = null;
			    return 4;
			}
		}

		public static unsafe int Serialize(List<NeedTrick> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int elementCount = item.Count;
		    int dataSize = 4 * elementCount;

            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        /// <summary>
        /// Existing NeedTrick entries are dropped by the Clear below, not reused; the list ends
        /// with exactly the header count of entries.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<NeedTrick> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    item = new List<NeedTrick>();
				}
				else
				{
				    item.Clear();
				}
				var curPtr = ptr;
				NeedTrick element;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(NeedTrick);
				    curPtr += element.Deserialize(curPtr);
				    item.Add(element);
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

		/// <summary>
		/// Unlike the fixed-width types, IntList reports its own size. A single value larger than
		/// 65535 bytes is refused with an exception before anything is allocated in the pool.
		/// </summary>
		public static unsafe int Serialize(IntList item, RawDataPool dataPool)
		{
            int dataSize = item.GetSerializedSize();
            if (dataSize > 65535)
                throw new Exception("dataSize must be less than 64KB");
			byte* ptr;
			// No header is written, so the reader depends on IntList.Deserialize to know how far
			// its own data extends.
			int offset = dataPool.Allocate(dataSize, out ptr);
			item.Serialize(ptr);
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref IntList item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

        /// <summary>
        /// Sums GetSerializedSize over all elements for one allocation, then lets each element
        /// write itself. The 65535-byte limit of the single-value overload is not applied to array
        /// elements.
        /// </summary>
        public static unsafe int Serialize(IntList[] item, RawDataPool dataPool)
		{
		    if (item == null || item.Length <= 0)
				return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int dataSize = 0, elementCount = item.Length;
		    for (int i = 0; i < elementCount; i++)
		    {
                dataSize += item[i].GetSerializedSize();
            }
            byte* ptr;
			int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
			for (int i = 0; i < elementCount; i++)
			{
				// Each element must write exactly the bytes it reported in the sizing pass, or
				// later elements land at the wrong place in the block.
				ptr += item[i].Serialize(ptr);
			}
		    return offset;
		}

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref IntList[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null || item.Length != elementCount)
				{
					item = new IntList[elementCount];
				}

			    IntList element;
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(IntList);
				    // IntList entries vary in length, and this layout stores no per-element sizes,
				    // so the cursor can only advance by the count each Deserialize call returns.
				    curPtr += element.Deserialize(curPtr);
				    item[i] = element;
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    item = null;
			    return 4;
			}
		}

		public static unsafe int Serialize(List<IntList> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int dataSize = 0, elementCount = item.Count;
		    for (int i = 0; i < elementCount; i++)
		    {
		        dataSize += item[i].GetSerializedSize();
		    }
            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        /// <summary>
        /// Clears and refills the caller's list from the same layout the IntList array overload
        /// writes.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<IntList> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    item = new List<IntList>();
				}
				else
				{
				    item.Clear();
				}
				var curPtr = ptr;
				IntList element;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(IntList);
				    curPtr += element.Deserialize(curPtr);
				    item.Add(element);
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

		/// <summary>
		/// Writes one IntPair into an 8-byte headerless block.
		/// </summary>
		public static unsafe int Serialize(IntPair item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(8, out ptr);
			item.Serialize(ptr);
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref IntPair item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Example: five IntPairs need 8 × 5 = 40 payload bytes, with 5 as the count in the header.
		/// </summary>
		public static unsafe int Serialize(IntPair[] item, RawDataPool dataPool)
		{
		    if (item == null || item.Length <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int elementCount = item.Length;
		    int dataSize = 8 * elementCount;

            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref IntPair[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null || item.Length != elementCount)
				{
					item = new IntPair[elementCount];
				}

			    IntPair element;
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(IntPair);
				    curPtr += element.Deserialize(curPtr);
				    item[i] = element;
				}
				// For five IntPairs this returns 4 + 40 = 44.
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    item = null;
			    return 4;
			}
		}

		public static unsafe int Serialize(List<IntPair> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int elementCount = item.Count;
		    int dataSize = 8 * elementCount;

            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        /// <summary>
        /// Clears and refills the list. A zero count leaves a given list empty rather than null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<IntPair> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    item = new List<IntPair>();
				}
				else
				{
				    item.Clear();
				}
				var curPtr = ptr;
				IntPair element;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(IntPair);
				    curPtr += element.Deserialize(curPtr);
				    item.Add(element);
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

		/// <summary>
		/// Here the header carries the block's byte size rather than an element count, and a null
		/// block is written as size zero.
		/// </summary>
		public static unsafe int Serialize(RawDataBlock item, RawDataPool dataPool)
		{
		    if (item == null)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int dataSize = item.GetSerializedSize();
            byte* ptr;
		    // GetSerializedSize is used both as the allocation size and as the header value, so
		    // the reader can return 4 + dataSize without walking the data.
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)dataSize, true);
		    item.Serialize(ptr);
		    return offset;
		}

        /// <summary>
        /// A positive size in the header means a block was written. An existing instance is
        /// refilled, otherwise a new one is created. The return comes from the header, 4 plus the
        /// stored size, not from Deserialize's own result.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref RawDataBlock item)
		{
			int dataSize;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out dataSize);
			if (dataSize > 0)
			{
                if (item == null)
                    item = new RawDataBlock();
                item.Deserialize(ptr);
                return 4 + dataSize;
			}
			else
			{
			    // Size zero means the writer had null or a block that serialized to no bytes, and
			    // in both cases the result is null.
			    item = null;
			    return 4;
			}
		}

        /// <summary>
        /// Each element gets its own 4-byte size prefix so blocks of different lengths can be
        /// located on read. A null element costs only that prefix.
        /// </summary>
        public static unsafe int Serialize(RawDataBlock[] item, RawDataPool dataPool)
		{
		    if (item == null || item.Length <= 0)
				return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int dataSize = 0, elementCount = item.Length;
            for (int i = 0; i < elementCount; i++)
            {
                RawDataBlock element = item[i];
                // Example: a 10-byte block, then null, then a 6-byte block need (4+10) + 4 + (4+6)
                // = 28 payload bytes.
                dataSize += (element != null) ? 4 + element.GetSerializedSize() : 4;
            }

            byte* ptr;
			int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
			for (int i = 0; i < elementCount; i++)
			{
				RawDataBlock element = item[i];
				if (element != null)
				{
					// The prefix slot is remembered and filled after the element is written, so it
					// holds the size Serialize actually returned rather than the estimate from the
					// sizing pass.
					byte* pSize = ptr;
					ptr += 4;
					int size = element.Serialize(ptr);
					ptr += size;
					*(int*)pSize = size;
				}
				else
				{
					*(int*)ptr = 0;
					ptr += 4;
				}
			}
		    return offset;
		}

        /// <summary>
        /// For each positive prefix, refills the instance already in that slot when there is one,
        /// so existing RawDataBlock objects survive when the array is reused.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref RawDataBlock[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null || item.Length != elementCount)
				{
					item = new RawDataBlock[elementCount];
				}

				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    int size = *(int*)curPtr;
				    curPtr += 4;
				    if (size > 0)
				    {
				        RawDataBlock element = item[i];
				        // The cursor moves by the value Deserialize returns, not by the stored
				        // prefix, so the two must agree for the next element to be found.
				        if (element != null)
				            curPtr += element.Deserialize(curPtr);
				        else
				        {
				            element = new RawDataBlock();
				            curPtr += element.Deserialize(curPtr);
				            item[i] = element;
				        }
				    }
				    else
				    {
				        // A zero prefix clears the slot, dropping any block left there from an
				        // earlier read.
				        item[i] = null;
				    }
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    item = null;
			    return 4;
			}
		}

		/// <summary>
		/// Writes the same prefixed layout as the RawDataBlock array overload.
		/// </summary>
		public static unsafe int Serialize(List<RawDataBlock> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int dataSize = 0, elementCount = item.Count;
            for (int i = 0; i < elementCount; i++)
            {
                RawDataBlock element = item[i];
                dataSize += (element != null) ? 4 + element.GetSerializedSize() : 4;
            }
            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        RawDataBlock element = item[i];
		        if (element != null)
		        {
		            byte* pSize = ptr;
		            ptr += 4;
		            int size = element.Serialize(ptr);
		            ptr += size;
		            *(int*)pSize = size;
		        }
		        else
		        {
		            *(int*)ptr = 0;
		            ptr += 4;
		        }
		    }
		    return offset;
		}

        /// <summary>
        /// Unlike the other list readers, this one does not clear the list. It trims the list to
        /// the incoming count, refills existing slots in place and appends past the old length, so
        /// RawDataBlock instances already in the list are reused.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<RawDataBlock> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    item = new List<RawDataBlock>();
				}

				// prevCount is read before trimming. When the list shrinks, every index below
				// elementCount is still below prevCount. Example: a list of 5 with an incoming
				// count of 3 keeps slots 0 to 2 and removes 3 and 4. A list of 2 with a count of 4
				// refills slots 0 and 1 and appends two more.
				int prevCount = item.Count;
				if (elementCount < prevCount)
				{
				    item.RemoveRange(elementCount, prevCount - elementCount);
				}
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    int size = *(int*)curPtr;
				    curPtr += 4;
				    if (size > 0)
				    {
				        if (i < prevCount)
				        {
				            RawDataBlock element = item[i];
				            if (element != null)
				                curPtr += element.Deserialize(curPtr);
				            else
				            {
				                element = new RawDataBlock();
				                curPtr += element.Deserialize(curPtr);
				                item[i] = element;
				            }
				        }
				        else
				        {
				            RawDataBlock element = new RawDataBlock();
				            curPtr += element.Deserialize(curPtr);
				            item.Add(element);
				        }
				    }
				    else
				    {
				        // Nulls go into existing slots or are appended, keeping list positions in
				        // line with the element order in the data.
				        if (i < prevCount)
				            item[i] = null;
				        else
				            item.Add(null);
				    }
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    // A zero count empties a given list but keeps the reference.
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

		/// <summary>
		/// Same self-sizing, headerless scheme as IntList, including the exception for a single
		/// value over 65535 bytes.
		/// </summary>
		public static unsafe int Serialize(SByteList item, RawDataPool dataPool)
		{
            int dataSize = item.GetSerializedSize();
            if (dataSize > 65535)
                throw new Exception("dataSize must be less than 64KB");
			byte* ptr;
			int offset = dataPool.Allocate(dataSize, out ptr);
			item.Serialize(ptr);
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SByteList item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

        /// <summary>
        /// Sizes every SByteList first, then writes them back to back behind the count header. The
        /// per-value size limit is not checked here.
        /// </summary>
        public static unsafe int Serialize(SByteList[] item, RawDataPool dataPool)
		{
		    if (item == null || item.Length <= 0)
				return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int dataSize = 0, elementCount = item.Length;
		    for (int i = 0; i < elementCount; i++)
		    {
                dataSize += item[i].GetSerializedSize();
            }
            byte* ptr;
			int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
			for (int i = 0; i < elementCount; i++)
			{
				ptr += item[i].Serialize(ptr);
			}
		    return offset;
		}

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SByteList[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null || item.Length != elementCount)
				{
					item = new SByteList[elementCount];
				}

			    SByteList element;
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(SByteList);
				    curPtr += element.Deserialize(curPtr);
				    item[i] = element;
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    item = null;
			    return 4;
			}
		}

		public static unsafe int Serialize(List<SByteList> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int dataSize = 0, elementCount = item.Count;
		    for (int i = 0; i < elementCount; i++)
		    {
		        dataSize += item[i].GetSerializedSize();
		    }
            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        /// <summary>
        /// Clears and refills the list, advancing by the byte count each SByteList reports, since
        /// no per-element sizes are stored.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SByteList> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    item = new List<SByteList>();
				}
				else
				{
				    item.Clear();
				}
				var curPtr = ptr;
				SByteList element;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(SByteList);
				    curPtr += element.Deserialize(curPtr);
				    item.Add(element);
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

		/// <summary>
		/// Same self-sizing, headerless scheme as IntList and SByteList, with the same 65535-byte
		/// limit on a single value.
		/// </summary>
		public static unsafe int Serialize(ShortList item, RawDataPool dataPool)
		{
            int dataSize = item.GetSerializedSize();
            if (dataSize > 65535)
                throw new Exception("dataSize must be less than 64KB");
			byte* ptr;
			int offset = dataPool.Allocate(dataSize, out ptr);
			item.Serialize(ptr);
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ShortList item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

        public static unsafe int Serialize(ShortList[] item, RawDataPool dataPool)
		{
		    if (item == null || item.Length <= 0)
				return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int dataSize = 0, elementCount = item.Length;
		    for (int i = 0; i < elementCount; i++)
		    {
                dataSize += item[i].GetSerializedSize();
            }
            byte* ptr;
			int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
			for (int i = 0; i < elementCount; i++)
			{
				ptr += item[i].Serialize(ptr);
			}
		    return offset;
		}

        /// <summary>
        /// Reuses an array of matching length; each ShortList is read into a fresh default local
        /// before being stored.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ShortList[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null || item.Length != elementCount)
				{
					item = new ShortList[elementCount];
				}

			    ShortList element;
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(ShortList);
				    curPtr += element.Deserialize(curPtr);
				    item[i] = element;
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    item = null;
			    return 4;
			}
		}

		public static unsafe int Serialize(List<ShortList> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int dataSize = 0, elementCount = item.Count;
		    for (int i = 0; i < elementCount; i++)
		    {
		        dataSize += item[i].GetSerializedSize();
		    }
            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ShortList> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    item = new List<ShortList>();
				}
				else
				{
				    item.Clear();
				}
				var curPtr = ptr;
				ShortList element;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(ShortList);
				    curPtr += element.Deserialize(curPtr);
				    item.Add(element);
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

		/// <summary>
		/// Allocates a zero-byte block and still calls VoidValue.Serialize on it, so the returned
		/// offset marks a position in the pool with nothing allocated behind it.
		/// </summary>
		public static unsafe int Serialize(VoidValue item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(0, out ptr);
			item.Serialize(ptr);
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref VoidValue item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// The payload is zero bytes for any count, so only the header carries information: three
		/// VoidValues write a header with count 3 and no data.
		/// </summary>
		public static unsafe int Serialize(VoidValue[] item, RawDataPool dataPool)
		{
		    if (item == null || item.Length <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int elementCount = item.Length;
		    int dataSize = (0) * elementCount;

            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref VoidValue[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null || item.Length != elementCount)
				{
					item = new VoidValue[elementCount];
				}

			    VoidValue element;
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(VoidValue);
				    curPtr += element.Deserialize(curPtr);
				    item[i] = element;
				}
				// If each element reads zero bytes, as the zero-width write implies, this returns
				// 4, and the header count alone sets how many default entries the array holds.
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    item = null;
			    return 4;
			}
		}

		public static unsafe int Serialize(List<VoidValue> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int elementCount = item.Count;
		    int dataSize = (0) * elementCount;

            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        /// <summary>
        /// Clears the list and adds one default-filled entry per counted element.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<VoidValue> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    item = new List<VoidValue>();
				}
				else
				{
				    item.Clear();
				}
				var curPtr = ptr;
				VoidValue element;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(VoidValue);
				    curPtr += element.Deserialize(curPtr);
				    item.Add(element);
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

		/// <summary>
		/// Writes one WorldCreationInfo into a fixed 12-byte headerless block. The width must match
		/// the bytes WorldCreationInfo.Serialize writes.
		/// </summary>
		public static unsafe int Serialize(WorldCreationInfo item, RawDataPool dataPool)
		{
			byte* ptr;
			int offset = dataPool.Allocate(12, out ptr);
			item.Serialize(ptr);
			return offset;
		}

		public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref WorldCreationInfo item)
		{
			byte* ptr = dataPool.GetPointer(offset);
			return item.Deserialize(ptr);
		}

		/// <summary>
		/// Example: two entries need 12 × 2 = 24 payload bytes behind the count header.
		/// </summary>
		public static unsafe int Serialize(WorldCreationInfo[] item, RawDataPool dataPool)
		{
		    if (item == null || item.Length <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

		    int elementCount = item.Length;
		    int dataSize = 12 * elementCount;

		    byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        /// <summary>
        /// Reuses an array of matching length; a null or differently sized array is replaced before
        /// the 12-byte records are read in order.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref WorldCreationInfo[] item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null || item.Length != elementCount)
				{
					item = new WorldCreationInfo[elementCount];
				}

			    WorldCreationInfo element;
				var curPtr = ptr;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(WorldCreationInfo);
				    curPtr += element.Deserialize(curPtr);
				    item[i] = element;
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    item = null;
			    return 4;
			}
		}

		public static unsafe int Serialize(List<WorldCreationInfo> item, RawDataPool dataPool)
		{
		    if (item == null || item.Count <= 0)
		        return dataPool.AddWithHeader(null, (int)0, 0u, true);

            int elementCount = item.Count;
		    int dataSize = 12 * elementCount;

            byte* ptr;
		    int offset = dataPool.AllocateWithHeader(dataSize, out ptr, (uint)elementCount, true);
		    for (int i = 0; i < elementCount; i++)
		    {
		        ptr += item[i].Serialize(ptr);
		    }
		    return offset;
		}

        /// <summary>
        /// Clears and refills the caller's list like the other value-type readers; two entries
        /// return 4 + 24 = 28.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<WorldCreationInfo> item)
		{
			int elementCount;
			byte* ptr = dataPool.GetPointerWithHeader(offset, out elementCount);
			if (elementCount > 0)
			{
				if (item == null)
				{
				    item = new List<WorldCreationInfo>();
				}
				else
				{
				    item.Clear();
				}
				var curPtr = ptr;
				WorldCreationInfo element;
				for (int i = 0; i < elementCount; i++)
				{
				    element = default(WorldCreationInfo);
				    curPtr += element.Deserialize(curPtr);
				    item.Add(element);
				}
				return 4 + (int)(curPtr - ptr);
			}
			else
			{
			    if (item != null)
			        item.Clear();
			    return 4;
			}
		}

	}
}
