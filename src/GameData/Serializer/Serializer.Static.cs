/*
 * Writes game-data values and collections of them into a RawDataPool and reads them back, with one
 * Serialize and one Deserialize overload per type. Serialize returns the pool offset the data was
 * written at, and Deserialize takes that offset and returns the bytes it consumed, counting the
 * 4-byte header where one is used. Three layouts appear: fixed-size records packed back to back
 * under an element-count header; one variable-size object under a header that holds its byte size;
 * and collections of variable-size objects under a count header, with a 4-byte length before each
 * element (0 marks null). Deserialize reuses the caller's instances and containers where the shape
 * allows.
 */
using System.Collections.Generic;
using GameData.Domains.Merchant;
using GameData.Domains.Item;
using GameData.Domains.LifeRecord;
using GameData.Domains.LifeRecord.GeneralRecord;
using GameData.Utilities;
namespace GameData.Serializer
{
    public static partial class Serializer
    {
        /// <summary>
        /// Stores the list as fixed 12-byte records under a header that holds the element count. A
        /// null list and an empty list both go to the zero-header path at the bottom, so the reader
        /// gets the same bytes for either.
        /// </summary>
        public static unsafe int Serialize(List<MerchantTradeArguments> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                // The payload is 12 bytes per element, so 5 elements reserve 60 bytes. Each
                // element's Serialize must write exactly 12 bytes, because the loop below moves
                // the pointer by what each call returns and the reserved span is sized from this
                // product alone.
                int num = 12 * count;
                byte* destAddress;
                // The value stored in the header is the element count, not the byte length.
                // Deserialize reads it back as its loop bound and works out the byte size from how
                // far it walks.
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    // Moving the pointer by the returned size puts each record directly after the
                    // one before it, with no length prefix and no padding between them.
                    destAddress += item[i].Serialize(destAddress);
                }
                // The offset from AllocateWithHeader is what the caller must later pass to the
                // matching Deserialize overload.
                return result;
            }
            // A zero count with no payload bytes. Every overload in this file that writes a header
            // writes this same shape for null input.
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Rebuilds the list in the caller's variable, keeping the existing list object when there
        /// is one. The return value is 4 for the header plus the bytes walked, so a caller reading
        /// several blocks in a row can move its cursor by it.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<MerchantTradeArguments> item)
        {
            uint num;
            // The out value is the element count that Serialize stored, and the returned pointer
            // is already past the header.
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                // A fresh list is made only when the caller passed null. Otherwise the existing
                // list is resized to the incoming count in the steps below.
                if (item == null)
                {
                    item = new List<MerchantTradeArguments>();
                }
                else
                {
                    int count = item.Count;
                    // Trims surplus entries so the list ends at the incoming count. For example, 5
                    // existing entries and a header of 3 remove the entries at indexes 3 and 4.
                    if (num2 < count)
                    {
                        item.RemoveRange(num2, count - num2);
                    }
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    // Indexes the list already holds are handled by calling Deserialize on the
                    // element taken from item[i]. Indexes past the current count get a newly
                    // constructed element that is appended. With 1 existing entry and a header of
                    // 3, index 0 goes through the first branch and indexes 1 and 2 through the
                    // second.
                    if (i < item.Count)
                    {
                        MerchantTradeArguments merchantTradeArguments = item[i];
                        ptr2 += merchantTradeArguments.Deserialize(ptr2);
                    }
                    else
                    {
                        MerchantTradeArguments merchantTradeArguments = new MerchantTradeArguments();
                        ptr2 += merchantTradeArguments.Deserialize(ptr2);
                        item.Add(merchantTradeArguments);
                    }
                }
                // Pointer subtraction gives the payload bytes read. Three 12-byte records return 4
                // + 36 = 40.
                return 4 + (int)(ptr2 - ptr);
            }
            // A zero count empties the list but keeps the same object, and a null list stays null.
            // The array and single-object overloads set the reference to null instead.
            if (item != null)
            {
                item.Clear();
            }
            return 4;
        }
        /// <summary>
        /// One object is written under a header that holds its serialized byte size rather than a
        /// count. GetSerializedSize must equal what Serialize writes, because the allocation is
        /// sized from it and the return value of the write is not checked.
        /// </summary>
        public static unsafe int Serialize(ReadonlyLifeRecords item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int serializedSize = item.GetSerializedSize();
                byte* destAddress;
                // Here the header value is the byte size, so a 40-byte object yields a header of
                // 40. Deserialize uses this both as a presence flag and as the amount to report
                // back.
                int result = dataPool.AllocateWithHeader(serializedSize, out destAddress, (uint)serializedSize, true);
                item.Serialize(destAddress);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reads one object written by the overload above, deserializing into the caller's instance
        /// when there is one and otherwise into a new instance.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ReadonlyLifeRecords item)
        {
            uint num;
            byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new ReadonlyLifeRecords();
                }
                // The size this call returns is not used. The bytes consumed are taken from the
                // header instead.
                item.Deserialize(pointerWithHeader);
                // The header holds the byte size, so a 40-byte object reports 44 consumed.
                return 4 + num2;
            }
            // A zero-size header means null was written, so null comes back as null. An object
            // whose serialized size is 0 would also read back as null.
            item = null;
            return 4;
        }

        /// <summary>
        /// Each element is written as a 4-byte length followed by its bytes, and a null element is
        /// written as a length of 0 with no body. The header holds the element count, not the byte
        /// total.
        /// </summary>
        public static unsafe int Serialize(ReadonlyLifeRecords[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                // The first pass adds up the exact payload so the block can be reserved in one
                // allocation. For elements of 10 bytes, null and 6 bytes, the total is (4+10) + 4
                // + (4+6) = 28, and the header gets 3.
                int num = 0;
                int num2 = item.Length;
                for (int i = 0; i < num2; i++)
                {
                    ReadonlyLifeRecords readonlyLifeRecords = item[i];
                    if (readonlyLifeRecords != null)
                    {
                        num += 4 + readonlyLifeRecords.GetSerializedSize();
                    }
                    else
                    {
                        num += 4;
                    }
                }
                byte* destAddress;
                // The array length goes in as the header value, and the 28-byte total sizes the
                // reserved payload.
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)num2, true);
                for (int i = 0; i < num2; i++)
                {
                    ReadonlyLifeRecords readonlyLifeRecords = item[i];
                    if (readonlyLifeRecords != null)
                    {
                        // Keeps the address of the prefix slot and skips over it. After the body
                        // is written, the slot is filled with the body's actual length, which is
                        // only known once Serialize returns.
                        byte* ptr = destAddress;
                        destAddress += 4;
                        int num3 = readonlyLifeRecords.Serialize(destAddress);
                        // The pointer moves by the bytes actually written. If GetSerializedSize in
                        // the first pass disagreed with this value, later elements would land away
                        // from their counted positions.
                        destAddress += (long)num3;
                        *(int*)ptr = num3;
                    }
                    else
                    {
                        *(int*)destAddress = 0;
                        // A null element takes up only its zeroed prefix, matching the 4 bytes
                        // counted for it in the sizing pass.
                        destAddress += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reads the length-prefixed layout written by the overload above. The caller's array, and
        /// the objects already in it, are reused only when its length equals the incoming count
        /// exactly; any other length gets a new array filled with new objects.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ReadonlyLifeRecords[] item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null || item.Length != num2)
                {
                    item = new ReadonlyLifeRecords[num2];
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    // The prefix only decides whether the element is present. The pointer then
                    // moves by what the element's own Deserialize returns, not by this stored
                    // length.
                    int num3 = *(int*)ptr2;
                    ptr2 += 4;
                    if (num3 > 0)
                    {
                        // An object already in this slot is overwritten in place, and an empty
                        // slot gets a new instance.
                        ReadonlyLifeRecords readonlyLifeRecords = item[i];
                        if (readonlyLifeRecords != null)
                        {
                            ptr2 += readonlyLifeRecords.Deserialize(ptr2);
                        }
                        else
                        {
                            readonlyLifeRecords = new ReadonlyLifeRecords();
                            ptr2 += readonlyLifeRecords.Deserialize(ptr2);
                            item[i] = readonlyLifeRecords;
                        }
                    }
                    else
                    {
                        // A zero prefix nulls the slot, even when a reused array held an object
                        // there.
                        item[i] = null;
                    }
                }
                // For the 28-byte block traced in the writer, this returns 4 + 28 = 32.
                return 4 + (int)(ptr2 - ptr);
            }
            // A zero count makes the result null. An empty array therefore reads back as null, not
            // as a zero-length array.
            item = null;
            return 4;
        }

        /// <summary>
        /// Writes the same bytes as the array overload: a count header, then a length prefix and
        /// body for each element, with nulls written as a zero prefix. Either overload can read the
        /// other's output.
        /// </summary>
        public static unsafe int Serialize(List<ReadonlyLifeRecords> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int num = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    ReadonlyLifeRecords readonlyLifeRecords = item[i];
                    if (readonlyLifeRecords != null)
                    {
                        num += 4 + readonlyLifeRecords.GetSerializedSize();
                    }
                    else
                    {
                        num += 4;
                    }
                }
                byte* destAddress;
                // Count is the header value. The payload size comes from the sizing loop above,
                // which must see the same elements as the write loop below.
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    ReadonlyLifeRecords readonlyLifeRecords = item[i];
                    if (readonlyLifeRecords != null)
                    {
                        // The prefix slot is filled in after the body is written, once its length
                        // is known.
                        byte* ptr = destAddress;
                        destAddress += 4;
                        int num3 = readonlyLifeRecords.Serialize(destAddress);
                        destAddress += (long)num3;
                        *(int*)ptr = num3;
                    }
                    else
                    {
                        *(int*)destAddress = 0;
                        destAddress += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Brings the caller's list to the incoming count. It trims surplus entries, reuses objects
        /// at indexes it already holds, appends past the end, and keeps nulls at the positions
        /// where they were written.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ReadonlyLifeRecords> item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new List<ReadonlyLifeRecords>();
                }
                else
                {
                    int count = item.Count;
                    if (num2 < count)
                    {
                        // Trimming comes first, so every index below the incoming count either
                        // already exists in the list or is appended in order by the loop.
                        item.RemoveRange(num2, count - num2);
                    }
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    int num3 = *(int*)ptr2;
                    ptr2 += 4;
                    if (num3 > 0)
                    {
                        // Only an existing non-null object at this index is deserialized in place.
                        // A null entry is replaced with a new instance.
                        if (i < item.Count)
                        {
                            ReadonlyLifeRecords readonlyLifeRecords = item[i];
                            if (readonlyLifeRecords != null)
                            {
                                ptr2 += readonlyLifeRecords.Deserialize(ptr2);
                            }
                            else
                            {
                                readonlyLifeRecords = new ReadonlyLifeRecords();
                                ptr2 += readonlyLifeRecords.Deserialize(ptr2);
                                item[i] = readonlyLifeRecords;
                            }
                        }
                        else
                        {
                            ReadonlyLifeRecords readonlyLifeRecords = new ReadonlyLifeRecords();
                            ptr2 += readonlyLifeRecords.Deserialize(ptr2);
                            item.Add(readonlyLifeRecords);
                        }
                    }
                    else if (i < item.Count)
                    {
                        // An absent element overwrites an existing slot with null.
                        item[i] = null;
                    }
                    else
                    {
                        // Appending null keeps every later element at the same index it had when
                        // it was written.
                        item.Add(null);
                    }
                }
                // The bytes walked include every 4-byte prefix. A list of one null and one 6-byte
                // object walks 4 + 4 + 6 = 14 and returns 18.
                return 4 + (int)(ptr2 - ptr);
            }
            // The list survives as an empty list. Only the array overloads turn a zero count into
            // null.
            if (item != null)
            {
                item.Clear();
            }
            return 4;
        }
        /// <summary>
        /// The same single-object scheme as for ReadonlyLifeRecords: the header holds the byte size
        /// from GetSerializedSize, and the offset of the block is returned.
        /// </summary>
        public static unsafe int Serialize(ReadonlyLifeRecordsWithDate item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int serializedSize = item.GetSerializedSize();
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(serializedSize, out destAddress, (uint)serializedSize, true);
                item.Serialize(destAddress);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reuses the caller's instance when there is one. A zero header sets the reference to
        /// null, and anything else reports the header size plus 4.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ReadonlyLifeRecordsWithDate item)
        {
            uint num;
            byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new ReadonlyLifeRecordsWithDate();
                }
                item.Deserialize(pointerWithHeader);
                // The object's own Deserialize result is not consulted. Consumption is whatever
                // byte size the writer put in the header.
                return 4 + num2;
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Length-prefixed array layout with a count header. The sizing pass and the write pass
        /// must visit identical elements so the reserved payload matches what is written.
        /// </summary>
        public static unsafe int Serialize(ReadonlyLifeRecordsWithDate[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int num = 0;
                int num2 = item.Length;
                for (int i = 0; i < num2; i++)
                {
                    ReadonlyLifeRecordsWithDate readonlyLifeRecordsWithDate = item[i];
                    if (readonlyLifeRecordsWithDate != null)
                    {
                        // Each present element costs its serialized size plus 4 for its prefix,
                        // and each null costs 4.
                        num += 4 + readonlyLifeRecordsWithDate.GetSerializedSize();
                    }
                    else
                    {
                        num += 4;
                    }
                }
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)num2, true);
                for (int i = 0; i < num2; i++)
                {
                    ReadonlyLifeRecordsWithDate readonlyLifeRecordsWithDate = item[i];
                    if (readonlyLifeRecordsWithDate != null)
                    {
                        // The prefix slot is reserved first and filled with the body length after
                        // the body is written.
                        byte* ptr = destAddress;
                        destAddress += 4;
                        int num3 = readonlyLifeRecordsWithDate.Serialize(destAddress);
                        destAddress += (long)num3;
                        *(int*)ptr = num3;
                    }
                    else
                    {
                        *(int*)destAddress = 0;
                        destAddress += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reuses the array only when its length matches the header count. A length mismatch
        /// discards the old array and every object it held.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ReadonlyLifeRecordsWithDate[] item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null || item.Length != num2)
                {
                    item = new ReadonlyLifeRecordsWithDate[num2];
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    // A positive prefix means an element follows, and zero means the slot is null.
                    int num3 = *(int*)ptr2;
                    ptr2 += 4;
                    if (num3 > 0)
                    {
                        ReadonlyLifeRecordsWithDate readonlyLifeRecordsWithDate = item[i];
                        if (readonlyLifeRecordsWithDate != null)
                        {
                            ptr2 += readonlyLifeRecordsWithDate.Deserialize(ptr2);
                        }
                        else
                        {
                            readonlyLifeRecordsWithDate = new ReadonlyLifeRecordsWithDate();
                            ptr2 += readonlyLifeRecordsWithDate.Deserialize(ptr2);
                            item[i] = readonlyLifeRecordsWithDate;
                        }
                    }
                    else
                    {
                        item[i] = null;
                    }
                }
                // Reports the header plus every prefix and body read, in the same terms as the
                // caller's offset arithmetic.
                return 4 + (int)(ptr2 - ptr);
            }
            // An empty or null array written earlier reads back as null.
            item = null;
            return 4;
        }

        /// <summary>
        /// Same layout as the array overload for this type, so the two readers accept each other's
        /// blocks.
        /// </summary>
        public static unsafe int Serialize(List<ReadonlyLifeRecordsWithDate> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int num = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    ReadonlyLifeRecordsWithDate readonlyLifeRecordsWithDate = item[i];
                    if (readonlyLifeRecordsWithDate != null)
                    {
                        num += 4 + readonlyLifeRecordsWithDate.GetSerializedSize();
                    }
                    else
                    {
                        num += 4;
                    }
                }
                byte* destAddress;
                // The element count is the header value, and the summed prefixes and bodies size
                // the payload.
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    ReadonlyLifeRecordsWithDate readonlyLifeRecordsWithDate = item[i];
                    if (readonlyLifeRecordsWithDate != null)
                    {
                        byte* ptr = destAddress;
                        destAddress += 4;
                        int num3 = readonlyLifeRecordsWithDate.Serialize(destAddress);
                        destAddress += (long)num3;
                        *(int*)ptr = num3;
                    }
                    else
                    {
                        *(int*)destAddress = 0;
                        destAddress += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Resizes the caller's list to the incoming count, keeping existing objects where their
        /// index survives and appending new ones or nulls beyond the old end.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ReadonlyLifeRecordsWithDate> item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new List<ReadonlyLifeRecordsWithDate>();
                }
                else
                {
                    int count = item.Count;
                    if (num2 < count)
                    {
                        // With 2 existing entries and a header of 1, the entry at index 1 is
                        // removed before reading starts.
                        item.RemoveRange(num2, count - num2);
                    }
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    int num3 = *(int*)ptr2;
                    ptr2 += 4;
                    if (num3 > 0)
                    {
                        // Indexes below the current count are reused. The rest are appended in
                        // write order.
                        if (i < item.Count)
                        {
                            ReadonlyLifeRecordsWithDate readonlyLifeRecordsWithDate = item[i];
                            if (readonlyLifeRecordsWithDate != null)
                            {
                                ptr2 += readonlyLifeRecordsWithDate.Deserialize(ptr2);
                            }
                            else
                            {
                                readonlyLifeRecordsWithDate = new ReadonlyLifeRecordsWithDate();
                                ptr2 += readonlyLifeRecordsWithDate.Deserialize(ptr2);
                                item[i] = readonlyLifeRecordsWithDate;
                            }
                        }
                        else
                        {
                            ReadonlyLifeRecordsWithDate readonlyLifeRecordsWithDate = new ReadonlyLifeRecordsWithDate();
                            ptr2 += readonlyLifeRecordsWithDate.Deserialize(ptr2);
                            item.Add(readonlyLifeRecordsWithDate);
                        }
                    }
                    else if (i < item.Count)
                    {
                        // A zero prefix writes null over whatever object was at this index.
                        item[i] = null;
                    }
                    else
                    {
                        item.Add(null);
                    }
                }
                return 4 + (int)(ptr2 - ptr);
            }
            if (item != null)
            {
                item.Clear();
            }
            // A zero count leaves an existing list empty and a null list null.
            return 4;
        }
        /// <summary>
        /// One object is stored under a byte-size header. GetSerializedSize must match the bytes
        /// Serialize writes, because nothing here checks the written length.
        /// </summary>
        public static unsafe int Serialize(ReadonlyLifeRecordsWithTotalCount item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int serializedSize = item.GetSerializedSize();
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(serializedSize, out destAddress, (uint)serializedSize, true);
                item.Serialize(destAddress);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// A header of 0 means null was written and nulls the reference. Otherwise the caller's
        /// instance is filled, or a new one is created, and 4 plus the recorded size is returned.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ReadonlyLifeRecordsWithTotalCount item)
        {
            uint num;
            byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new ReadonlyLifeRecordsWithTotalCount();
                }
                item.Deserialize(pointerWithHeader);
                return 4 + num2;
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Writes a count header followed by a 4-byte length and body for each element, with a zero
        /// length standing for null.
        /// </summary>
        public static unsafe int Serialize(ReadonlyLifeRecordsWithTotalCount[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int num = 0;
                int num2 = item.Length;
                for (int i = 0; i < num2; i++)
                {
                    ReadonlyLifeRecordsWithTotalCount readonlyLifeRecordsWithTotalCount = item[i];
                    if (readonlyLifeRecordsWithTotalCount != null)
                    {
                        // With two present elements of 12 and 20 bytes, the payload is (4+12) +
                        // (4+20) = 40.
                        num += 4 + readonlyLifeRecordsWithTotalCount.GetSerializedSize();
                    }
                    else
                    {
                        num += 4;
                    }
                }
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)num2, true);
                for (int i = 0; i < num2; i++)
                {
                    ReadonlyLifeRecordsWithTotalCount readonlyLifeRecordsWithTotalCount = item[i];
                    if (readonlyLifeRecordsWithTotalCount != null)
                    {
                        // Same backfill order as the other variable-size writers: keep the slot,
                        // skip it, write the body, then store its length in the slot.
                        byte* ptr = destAddress;
                        destAddress += 4;
                        int num3 = readonlyLifeRecordsWithTotalCount.Serialize(destAddress);
                        destAddress += (long)num3;
                        *(int*)ptr = num3;
                    }
                    else
                    {
                        *(int*)destAddress = 0;
                        destAddress += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// An array whose length matches the header is reused slot by slot. Any other array is
        /// replaced, so none of its objects are reused.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ReadonlyLifeRecordsWithTotalCount[] item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null || item.Length != num2)
                {
                    item = new ReadonlyLifeRecordsWithTotalCount[num2];
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    // Zero marks a null slot. Any positive value means the element's own
                    // Deserialize decides how far to move.
                    int num3 = *(int*)ptr2;
                    ptr2 += 4;
                    if (num3 > 0)
                    {
                        ReadonlyLifeRecordsWithTotalCount readonlyLifeRecordsWithTotalCount = item[i];
                        if (readonlyLifeRecordsWithTotalCount != null)
                        {
                            ptr2 += readonlyLifeRecordsWithTotalCount.Deserialize(ptr2);
                        }
                        else
                        {
                            readonlyLifeRecordsWithTotalCount = new ReadonlyLifeRecordsWithTotalCount();
                            ptr2 += readonlyLifeRecordsWithTotalCount.Deserialize(ptr2);
                            item[i] = readonlyLifeRecordsWithTotalCount;
                        }
                    }
                    else
                    {
                        item[i] = null;
                    }
                }
                // For the 40-byte payload above, this returns 44.
                return 4 + (int)(ptr2 - ptr);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Same byte layout as the array overload for this type, produced from a list.
        /// </summary>
        public static unsafe int Serialize(List<ReadonlyLifeRecordsWithTotalCount> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int num = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    ReadonlyLifeRecordsWithTotalCount readonlyLifeRecordsWithTotalCount = item[i];
                    if (readonlyLifeRecordsWithTotalCount != null)
                    {
                        num += 4 + readonlyLifeRecordsWithTotalCount.GetSerializedSize();
                    }
                    else
                    {
                        num += 4;
                    }
                }
                byte* destAddress;
                // The list count goes into the header, and the byte size comes from the sizing
                // loop.
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    ReadonlyLifeRecordsWithTotalCount readonlyLifeRecordsWithTotalCount = item[i];
                    if (readonlyLifeRecordsWithTotalCount != null)
                    {
                        byte* ptr = destAddress;
                        destAddress += 4;
                        int num3 = readonlyLifeRecordsWithTotalCount.Serialize(destAddress);
                        destAddress += (long)num3;
                        *(int*)ptr = num3;
                    }
                    else
                    {
                        *(int*)destAddress = 0;
                        destAddress += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Matches the list to the incoming count: trims extras, fills existing objects in place,
        /// creates objects for null or missing slots, and records nulls where zero prefixes appear.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ReadonlyLifeRecordsWithTotalCount> item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new List<ReadonlyLifeRecordsWithTotalCount>();
                }
                else
                {
                    int count = item.Count;
                    if (num2 < count)
                    {
                        item.RemoveRange(num2, count - num2);
                    }
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    int num3 = *(int*)ptr2;
                    ptr2 += 4;
                    if (num3 > 0)
                    {
                        // Past the current count, new objects and nulls are appended in order, so
                        // positions match the writer's.
                        if (i < item.Count)
                        {
                            ReadonlyLifeRecordsWithTotalCount readonlyLifeRecordsWithTotalCount = item[i];
                            if (readonlyLifeRecordsWithTotalCount != null)
                            {
                                ptr2 += readonlyLifeRecordsWithTotalCount.Deserialize(ptr2);
                            }
                            else
                            {
                                readonlyLifeRecordsWithTotalCount = new ReadonlyLifeRecordsWithTotalCount();
                                ptr2 += readonlyLifeRecordsWithTotalCount.Deserialize(ptr2);
                                item[i] = readonlyLifeRecordsWithTotalCount;
                            }
                        }
                        else
                        {
                            ReadonlyLifeRecordsWithTotalCount readonlyLifeRecordsWithTotalCount = new ReadonlyLifeRecordsWithTotalCount();
                            ptr2 += readonlyLifeRecordsWithTotalCount.Deserialize(ptr2);
                            item.Add(readonlyLifeRecordsWithTotalCount);
                        }
                    }
                    else if (i < item.Count)
                    {
                        // The zero-prefix case stores null at an index the list already holds.
                        item[i] = null;
                    }
                    else
                    {
                        item.Add(null);
                    }
                }
                return 4 + (int)(ptr2 - ptr);
            }
            if (item != null)
            {
                item.Clear();
            }
            // The zero-count path empties an existing list. The returned 4 covers only the header.
            return 4;
        }
        /// <summary>
        /// One object under a byte-size header. A null reference produces the zero header that the
        /// matching Deserialize turns back into null.
        /// </summary>
        public static unsafe int Serialize(ArgumentCollectionRenderArguments item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int serializedSize = item.GetSerializedSize();
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(serializedSize, out destAddress, (uint)serializedSize, true);
                item.Serialize(destAddress);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// The caller's instance is deserialized into when present. The bytes consumed are the
        /// header's recorded size plus 4, not the size the object's own Deserialize reports.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ArgumentCollectionRenderArguments item)
        {
            uint num;
            byte* pointerWithHeader = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new ArgumentCollectionRenderArguments();
                }
                item.Deserialize(pointerWithHeader);
                return 4 + num2;
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Count header, then a 4-byte length and body for each element. A null element gets a zero
        /// length and no body, which the reader turns back into null at the same index.
        /// </summary>
        public static unsafe int Serialize(ArgumentCollectionRenderArguments[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int num = 0;
                int num2 = item.Length;
                for (int i = 0; i < num2; i++)
                {
                    ArgumentCollectionRenderArguments argumentCollectionRenderArguments = item[i];
                    if (argumentCollectionRenderArguments != null)
                    {
                        // A sizing example: elements of 8 and 0 present bytes plus one null give
                        // (4+8) + (4+0) + 4 = 20.
                        num += 4 + argumentCollectionRenderArguments.GetSerializedSize();
                    }
                    else
                    {
                        num += 4;
                    }
                }
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)num2, true);
                for (int i = 0; i < num2; i++)
                {
                    ArgumentCollectionRenderArguments argumentCollectionRenderArguments = item[i];
                    if (argumentCollectionRenderArguments != null)
                    {
                        // The prefix is written last, because the body length is known only after
                        // Serialize returns.
                        byte* ptr = destAddress;
                        destAddress += 4;
                        int num3 = argumentCollectionRenderArguments.Serialize(destAddress);
                        destAddress += (long)num3;
                        *(int*)ptr = num3;
                    }
                    else
                    {
                        *(int*)destAddress = 0;
                        destAddress += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reuses the caller's array only for an exact length match, and then also reuses any
        /// object found in each slot.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ArgumentCollectionRenderArguments[] item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null || item.Length != num2)
                {
                    item = new ArgumentCollectionRenderArguments[num2];
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    int num3 = *(int*)ptr2;
                    ptr2 += 4;
                    // A present element whose serialized size was 0 would also have a zero prefix,
                    // and this reader treats that as null.
                    if (num3 > 0)
                    {
                        ArgumentCollectionRenderArguments argumentCollectionRenderArguments = item[i];
                        if (argumentCollectionRenderArguments != null)
                        {
                            ptr2 += argumentCollectionRenderArguments.Deserialize(ptr2);
                        }
                        else
                        {
                            argumentCollectionRenderArguments = new ArgumentCollectionRenderArguments();
                            ptr2 += argumentCollectionRenderArguments.Deserialize(ptr2);
                            item[i] = argumentCollectionRenderArguments;
                        }
                    }
                    else
                    {
                        item[i] = null;
                    }
                }
                // The total includes the header, every prefix and every body.
                return 4 + (int)(ptr2 - ptr);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Same length-prefixed layout as the array version, built from a list.
        /// </summary>
        public static unsafe int Serialize(List<ArgumentCollectionRenderArguments> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int num = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    ArgumentCollectionRenderArguments argumentCollectionRenderArguments = item[i];
                    if (argumentCollectionRenderArguments != null)
                    {
                        num += 4 + argumentCollectionRenderArguments.GetSerializedSize();
                    }
                    else
                    {
                        num += 4;
                    }
                }
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    ArgumentCollectionRenderArguments argumentCollectionRenderArguments = item[i];
                    if (argumentCollectionRenderArguments != null)
                    {
                        byte* ptr = destAddress;
                        destAddress += 4;
                        int num3 = argumentCollectionRenderArguments.Serialize(destAddress);
                        destAddress += (long)num3;
                        *(int*)ptr = num3;
                    }
                    else
                    {
                        *(int*)destAddress = 0;
                        destAddress += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reconciles the caller's list with the block: trim, reuse in place, append, and write
        /// nulls at their original indexes.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ArgumentCollectionRenderArguments> item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new List<ArgumentCollectionRenderArguments>();
                }
                else
                {
                    int count = item.Count;
                    if (num2 < count)
                    {
                        item.RemoveRange(num2, count - num2);
                    }
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    int num3 = *(int*)ptr2;
                    ptr2 += 4;
                    if (num3 > 0)
                    {
                        // Existing positions reuse their object when it is non-null. New positions
                        // get a new instance appended.
                        if (i < item.Count)
                        {
                            ArgumentCollectionRenderArguments argumentCollectionRenderArguments = item[i];
                            if (argumentCollectionRenderArguments != null)
                            {
                                ptr2 += argumentCollectionRenderArguments.Deserialize(ptr2);
                            }
                            else
                            {
                                argumentCollectionRenderArguments = new ArgumentCollectionRenderArguments();
                                ptr2 += argumentCollectionRenderArguments.Deserialize(ptr2);
                                item[i] = argumentCollectionRenderArguments;
                            }
                        }
                        else
                        {
                            ArgumentCollectionRenderArguments argumentCollectionRenderArguments = new ArgumentCollectionRenderArguments();
                            ptr2 += argumentCollectionRenderArguments.Deserialize(ptr2);
                            item.Add(argumentCollectionRenderArguments);
                        }
                    }
                    else if (i < item.Count)
                    {
                        item[i] = null;
                    }
                    else
                    {
                        // A null appended at its written position keeps the indexes of the
                        // elements after it aligned.
                        item.Add(null);
                    }
                }
                return 4 + (int)(ptr2 - ptr);
            }
            if (item != null)
            {
                item.Clear();
            }
            return 4;
        }
        /// <summary>
        /// ItemKey is written as a bare 8-byte record with no header, so the offset returned points
        /// straight at its bytes.
        /// </summary>
        public static unsafe int Serialize(ItemKey item, RawDataPool dataPool)
        {
            byte* destAddress;
            int result = dataPool.Allocate(8, out destAddress);
            item.Serialize(destAddress);
            return result;
        }

        /// <summary>
        /// With no header, this reads directly at the offset and returns only the record's own
        /// size, with no 4 added.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ItemKey item)
        {
            byte* pointer = dataPool.GetPointer(offset);
            return item.Deserialize(pointer);
        }

        /// <summary>
        /// Fixed 8-byte records packed under an element-count header. Three keys reserve 24 bytes,
        /// and each key's Serialize must write exactly 8.
        /// </summary>
        public static unsafe int Serialize(ItemKey[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int num = item.Length;
                int num2 = 8 * num;
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(num2, out destAddress, (uint)num, true);
                for (int i = 0; i < num; i++)
                {
                    destAddress += item[i].Serialize(destAddress);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// A matching-length array is reused. Every slot is overwritten with a record built from
        /// default, so no previous values carry over.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ItemKey[] item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null || item.Length != num2)
                {
                    item = new ItemKey[num2];
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    ItemKey itemKey = default(ItemKey);
                    ptr2 += itemKey.Deserialize(ptr2);
                    // The deserialized local is stored back into the slot. Only the stored copy
                    // ends up in the array.
                    item[i] = itemKey;
                }
                // Three 8-byte keys return 4 + 24 = 28.
                return 4 + (int)(ptr2 - ptr);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Same bytes as the ItemKey array writer: a count header and then packed 8-byte records.
        /// </summary>
        public static unsafe int Serialize(List<ItemKey> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int num = 8 * count;
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    destAddress += item[i].Serialize(destAddress);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Unlike the reference-type list readers, this clears the list and appends every record
        /// again instead of reusing existing slots.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ItemKey> item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new List<ItemKey>();
                }
                else
                {
                    item.Clear();
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    ItemKey itemKey = default(ItemKey);
                    ptr2 += itemKey.Deserialize(ptr2);
                    item.Add(itemKey);
                }
                // Bytes consumed are 4 plus 8 per record read.
                return 4 + (int)(ptr2 - ptr);
            }
            if (item != null)
            {
                item.Clear();
            }
            return 4;
        }
        /// <summary>
        /// ItemKeyAndDate is a bare 12-byte record with no header.
        /// </summary>
        public static unsafe int Serialize(ItemKeyAndDate item, RawDataPool dataPool)
        {
            byte* destAddress;
            int result = dataPool.Allocate(12, out destAddress);
            item.Serialize(destAddress);
            return result;
        }

        /// <summary>
        /// Reads at the offset with no header, so the result is the record's own length only.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ItemKeyAndDate item)
        {
            byte* pointer = dataPool.GetPointer(offset);
            return item.Deserialize(pointer);
        }

        /// <summary>
        /// Count header followed by packed 12-byte records. Four elements reserve 48 bytes.
        /// </summary>
        public static unsafe int Serialize(ItemKeyAndDate[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int num = item.Length;
                int num2 = 12 * num;
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(num2, out destAddress, (uint)num, true);
                for (int i = 0; i < num; i++)
                {
                    destAddress += item[i].Serialize(destAddress);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reuses the array when lengths match and rebuilds every slot from a default value.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ItemKeyAndDate[] item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null || item.Length != num2)
                {
                    item = new ItemKeyAndDate[num2];
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    ItemKeyAndDate itemKeyAndDate = default(ItemKeyAndDate);
                    ptr2 += itemKeyAndDate.Deserialize(ptr2);
                    item[i] = itemKeyAndDate;
                }
                return 4 + (int)(ptr2 - ptr);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// List form of the 12-byte packed layout, with a count header.
        /// </summary>
        public static unsafe int Serialize(List<ItemKeyAndDate> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int num = 12 * count;
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(num, out destAddress, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    destAddress += item[i].Serialize(destAddress);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Clears the list and appends each decoded record, so any previous entries are discarded
        /// even when the counts match.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ItemKeyAndDate> item)
        {
            uint num;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out num);
            int num2 = (int)num;
            if (num2 > 0)
            {
                if (item == null)
                {
                    item = new List<ItemKeyAndDate>();
                }
                else
                {
                    item.Clear();
                }
                byte* ptr2 = ptr;
                for (int i = 0; i < num2; i++)
                {
                    ItemKeyAndDate itemKeyAndDate = default(ItemKeyAndDate);
                    ptr2 += itemKeyAndDate.Deserialize(ptr2);
                    item.Add(itemKeyAndDate);
                }
                // For four records, this returns 4 + 48 = 52.
                return 4 + (int)(ptr2 - ptr);
            }
            if (item != null)
            {
                item.Clear();
            }
            return 4;
        }
        /// <summary>
        /// PoisonEffects is written as a bare 21-byte record with no header. Its Serialize must
        /// write exactly 21 bytes to fill the allocation.
        /// </summary>
        public static unsafe int Serialize(PoisonEffects item, RawDataPool dataPool)
        {
            byte* destAddress;
            int result = dataPool.Allocate(21, out destAddress);
            item.Serialize(destAddress);
            return result;
        }

        /// <summary>
        /// Reads the 21-byte record directly at the offset and returns the record's own reported
        /// size, with no header to add.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref PoisonEffects item)
        {
            byte* pointer = dataPool.GetPointer(offset);
            return item.Deserialize(pointer);
        }

        /// <summary>
        /// Packed 21-byte records under an element-count header. Four elements reserve 84 bytes,
        /// and the header stores 4.
        /// </summary>
        public static unsafe int Serialize(PoisonEffects[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int num = item.Length;
                int num2 = 21 * num;
                byte* destAddress;
                int result = dataPool.AllocateWithHeader(num2, out destAddress, (uint)num, true);
                for (int i = 0; i < num; i++)
                {
                    // Each call must return 21 so that the records stay contiguous and inside the
                    // reserved 21-times-count span.
                    destAddress += item[i].Serialize(destAddress);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }
    }
}
