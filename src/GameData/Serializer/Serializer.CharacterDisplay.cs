/*
 * Converts character display, avatar and AI values, and arrays and lists of them, to and from
 * bytes in a RawDataPool, as one part of the static Serializer class. Three layouts appear.
 * Fixed-size values are written bare in a block whose size is set here (36, 236, 24, 20, 76 or 5
 * bytes). Collections sit behind a 4-byte header that holds their element count. Nullable objects
 * sit behind a header that holds their byte count, and when they are inside an array or list each
 * one also carries its own 4-byte length prefix. Each Serialize returns the int that the pool's
 * allocation call returns. Each Deserialize reads at an offset, fills the value passed by ref
 * (reusing it where it can) and returns the bytes it consumed, header included.
 */
using System.Collections.Generic;
using GameData.Domains;
using GameData.Utilities;
namespace GameData.Serializer
{
    public static partial class Serializer
    {
        /// <summary>
        /// Writes a CharIdAndName array as one block behind a header. The header holds the element
        /// count. The payload size is the sum of each element's GetSerializedSize, asked of every
        /// element rather than fixed here. Example: three elements of 8, 12 and 8 bytes give a
        /// 28-byte payload with 3 in the header.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.CharIdAndName[] item, RawDataPool dataPool)
        {
            // Null and zero-length arrays both fall through to the empty header at the end, so the
            // reader cannot tell them apart.
            if (item != null && item.Length != 0)
            {
                int item_serializedSize = 0;
                int item_length = item.Length;
                // This sizing pass must agree with the writing pass below. There the pointer
                // advances by each element's Serialize return value, so any difference makes the
                // writes drift from the reserved block.
                for (int item_i = 0; item_i < item_length; item_i++) item_serializedSize += item[item_i].GetSerializedSize();
                byte* item_pCurrData;
                // The header value passed here is the element count, not the byte count.
                // Deserialize reads it back as item_count.
                int item_result = dataPool.AllocateWithHeader(item_serializedSize, &item_pCurrData, (uint)item_length, false);
                for (int item_i = 0; item_i < item_length; item_i++) item_pCurrData += item[item_i].Serialize(item_pCurrData);
                return item_result;
            }
            // An empty header with a zero count. Every Deserialize overload for this type turns it
            // into null or an empty list.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads the count from the header at offset, then decodes that many elements back to back
        /// from the payload after it. The passed array is kept only when its length already equals
        /// the count. The result is 4 for the header plus the bytes the elements used, e.g. 4 + 28
        /// = 32 for the three-element example above.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharIdAndName[] item)
        {
            int item_count = 0;
            // GetPointerWithHeader writes the header value into item_count through the uint
            // pointer and returns the start of the payload.
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                // A kept array has every slot overwritten in the loop, so none of its old values
                // remain afterwards.
                if (item == null || item.Length != item_length) item = new Domains.Character.Display.CharIdAndName[item_length];
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    // Each element starts as a default value, is filled by its own Deserialize and
                    // is then stored into the slot. The value Deserialize returns is that
                    // element's byte length, and it moves the cursor.
                    Domains.Character.Display.CharIdAndName item_candidate2 = default;
                    item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    item[item_i] = item_candidate2;
                }
                // The pointer difference is the payload length actually read. The 4 covers the
                // count header.
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count, written for both null and empty arrays, sets the array to null even
            // when the caller passed one in.
            item = null;
            return 4;
        }


        /// <summary>
        /// Produces the same bytes as the array overload, so data written from a list can be read
        /// back by the array Deserialize and the other way round.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<Domains.Character.Display.CharIdAndName> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int item_serializedSize = 0;
                int item_length = item.Count;
                // Sizes every element first so the whole payload can be reserved in a single
                // allocation.
                for (int item_i = 0; item_i < item_length; item_i++) item_serializedSize += item[item_i].GetSerializedSize();
                byte* item_pCurrData;
                int item_result = dataPool.AllocateWithHeader(item_serializedSize, &item_pCurrData, (uint)item_length, false);
                for (int item_i = 0; item_i < item_length; item_i++) item_pCurrData += item[item_i].Serialize(item_pCurrData);
                return item_result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads the count-headed layout into a list. The passed list is cleared and refilled, so
        /// none of its old elements survive. Only the list object itself is reused.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref System.Collections.Generic.List<Domains.Character.Display.CharIdAndName> item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                // Clearing first leaves the list with exactly item_count elements once the loop
                // ends.
                if (item != null) item.Clear();
                else item = new System.Collections.Generic.List<Domains.Character.Display.CharIdAndName>();
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.CharIdAndName item_candidate2 = default;
                    item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    item.Add(item_candidate2);
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // With a zero count, a list that was passed in is emptied, and a null list stays null.
            // Unlike the array overload, a non-null list is not replaced with null.
            item?.Clear();
            return 4;
        }
        /// <summary>
        /// Writes a GraveDisplayData into a bare 36-byte block with no header. The return of
        /// item.Serialize is not checked here, so 36 must match what it writes.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.GraveDisplayData item, RawDataPool dataPool)
        {
            byte* pSelfData;
            int result = dataPool.Allocate(36, &pSelfData);
            item.Serialize(pSelfData);
            return result;
        }

        /// <summary>
        /// Reads a bare GraveDisplayData at offset into the passed value. It returns the byte count
        /// that its Deserialize reports. No header is read, so offset must point straight at the
        /// value's bytes.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.GraveDisplayData item)
        {
            byte* pSelfData = dataPool.GetPointer(offset);
            return item.Deserialize(pSelfData);
        }

        /// <summary>
        /// Every element takes 36 bytes, so the payload size is computed rather than asked for.
        /// Example: 4 elements need 144 bytes behind a header holding 4.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.GraveDisplayData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int item_length = item.Length;
                int itemSerializedSize = 36 * item_length;
                byte* pItemData;
                // The last argument is false here, as in the CharIdAndName and
                // GroupCharDisplayData collections. The NameAndLifeRelatedData, NameRelatedData,
                // AvatarData and ActionEnergySbytes collections pass true.
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, false);
                for (int i = 0; i < item_length; i++)
                {
                    // The cursor moves by each element's Serialize return value, which has to be
                    // 36 for the writes to fill exactly the 36-per-element block.
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads a GraveDisplayData array. It works in one of two ways depending on whether the
        /// passed array's length equals the header count.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.GraveDisplayData[] item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                byte* item_pCurrData2 = item_pCurrData;
                // When the lengths match, each existing element's Deserialize is called on its
                // slot, and no new array or element is created.
                if (item != null && item.Length == item_length)
                {
                    for (int item_i = 0; item_i < item_length; item_i++)
                    {
                        Domains.Character.Display.GraveDisplayData item_candidate2 = item[item_i];
                        item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    }
                    // Same byte total as the rebuild path below: the header plus the bytes the
                    // elements consumed.
                    return 4 + (int)(item_pCurrData2 - item_pCurrData);
                }
                // A null array or one of another length is discarded. For example, a 3-element
                // array read against a count of 5 is replaced by a new 5-element array, not
                // extended.
                item = new Domains.Character.Display.GraveDisplayData[item_length];
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    // Every slot of the new array gets a freshly constructed element before it is
                    // read.
                    Domains.Character.Display.GraveDisplayData item_candidate3 = new Domains.Character.Display.GraveDisplayData();
                    item_pCurrData2 += item_candidate3.Deserialize(item_pCurrData2);
                    item[item_i] = item_candidate3;
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count leaves the array null.
            item = null;
            return 4;
        }


        /// <summary>
        /// Same layout as the GraveDisplayData array overload: a count header, then 36 bytes per
        /// element.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<Domains.Character.Display.GraveDisplayData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int item_length = item.Count;
                int itemSerializedSize = 36 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, false);
                for (int i = 0; i < item_length; i++)
                {
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads into a list while reusing the elements it already holds. Extra entries past the
        /// count are removed. The first min(old count, new count) elements are read through their
        /// own Deserialize, and the rest are created and appended. Example: a list of 5 read
        /// against a count of 3 loses its last 2 and reads into the first 3. A list of 2 read
        /// against 4 reads into both and appends 2 new ones.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref System.Collections.Generic.List<Domains.Character.Display.GraveDisplayData> item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                if (item == null) item = new System.Collections.Generic.List<Domains.Character.Display.GraveDisplayData>();
                // listCount is taken before trimming. When a trim happens, every loop index stays
                // below it, so only existing elements are read into.
                int listCount = item.Count;
                if (item_length < listCount) item.RemoveRange(item_length, listCount - item_length);
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    // Indices below the old count already have an element to read into. Later
                    // indices need a new element appended.
                    if (item_i < listCount)
                    {
                        Domains.Character.Display.GraveDisplayData item_candidate2 = item[item_i];
                        item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    }
                    else
                    {
                        Domains.Character.Display.GraveDisplayData item_candidate2 = new Domains.Character.Display.GraveDisplayData();
                        item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                        item.Add(item_candidate2);
                    }
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count empties a passed list and leaves a null one null.
            item?.Clear();
            return 4;
        }
        /// <summary>
        /// Writes a GroupCharDisplayData into a bare 236-byte block with no header. The block size
        /// must equal what its Serialize writes.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.GroupCharDisplayData item, RawDataPool dataPool)
        {
            byte* pSelfData;
            int result = dataPool.Allocate(236, &pSelfData);
            item.Serialize(pSelfData);
            return result;
        }

        /// <summary>
        /// Reads a bare GroupCharDisplayData at offset. The result is whatever its Deserialize
        /// returns, with no header added.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.GroupCharDisplayData item)
        {
            byte* pSelfData = dataPool.GetPointer(offset);
            return item.Deserialize(pSelfData);
        }

        /// <summary>
        /// Fixed 236 bytes per element. Example: 2 elements need a 472-byte payload behind a header
        /// holding 2.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.GroupCharDisplayData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int item_length = item.Length;
                int itemSerializedSize = 236 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, false);
                for (int i = 0; i < item_length; i++)
                {
                    // The cursor moves by the element's own Serialize result, which must be 236 to
                    // stay inside the computed payload.
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Keeps the passed array and reads into its elements when its length equals the header
        /// count. Otherwise it builds a new array of new elements.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.GroupCharDisplayData[] item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                byte* item_pCurrData2 = item_pCurrData;
                // Only an exact length match keeps the array. A longer or shorter one is thrown
                // away along with its elements.
                if (item != null && item.Length == item_length)
                {
                    for (int item_i = 0; item_i < item_length; item_i++)
                    {
                        Domains.Character.Display.GroupCharDisplayData item_candidate2 = item[item_i];
                        item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    }
                    return 4 + (int)(item_pCurrData2 - item_pCurrData);
                }
                // The new array is filled completely, so no slot is left null.
                item = new Domains.Character.Display.GroupCharDisplayData[item_length];
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.GroupCharDisplayData item_candidate3 = new Domains.Character.Display.GroupCharDisplayData();
                    item_pCurrData2 += item_candidate3.Deserialize(item_pCurrData2);
                    item[item_i] = item_candidate3;
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count sets the array to null.
            item = null;
            return 4;
        }


        /// <summary>
        /// Same bytes as the GroupCharDisplayData array overload: count header plus 236 bytes per
        /// element.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<Domains.Character.Display.GroupCharDisplayData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int item_length = item.Count;
                int itemSerializedSize = 236 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, false);
                for (int i = 0; i < item_length; i++)
                {
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Trims, reuses and appends in the same way as the GraveDisplayData list reader. Example:
        /// a list of 4 read against a count of 6 reads into its 4 elements and appends 2 new ones.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref System.Collections.Generic.List<Domains.Character.Display.GroupCharDisplayData> item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                if (item == null) item = new System.Collections.Generic.List<Domains.Character.Display.GroupCharDisplayData>();
                int listCount = item.Count;
                // Removing the tail first keeps the final count equal to item_length when the old
                // list was longer.
                if (item_length < listCount) item.RemoveRange(item_length, listCount - item_length);
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    if (item_i < listCount)
                    {
                        Domains.Character.Display.GroupCharDisplayData item_candidate2 = item[item_i];
                        item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    }
                    else
                    {
                        Domains.Character.Display.GroupCharDisplayData item_candidate2 = new Domains.Character.Display.GroupCharDisplayData();
                        item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                        item.Add(item_candidate2);
                    }
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count empties a passed list and leaves a null one null.
            item?.Clear();
            return 4;
        }
        /// <summary>
        /// Writes a NameAndLifeRelatedData into a bare 24-byte block with no header.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.NameAndLifeRelatedData item, RawDataPool dataPool)
        {
            byte* pSelfData;
            int result = dataPool.Allocate(24, &pSelfData);
            item.Serialize(pSelfData);
            return result;
        }

        /// <summary>
        /// Reads a bare NameAndLifeRelatedData at offset and returns the byte count its Deserialize
        /// reports.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.NameAndLifeRelatedData item)
        {
            byte* pSelfData = dataPool.GetPointer(offset);
            return item.Deserialize(pSelfData);
        }

        /// <summary>
        /// Fixed 24 bytes per element. Example: 10 elements need 240 bytes behind a header holding
        /// 10.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.NameAndLifeRelatedData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int item_length = item.Length;
                int itemSerializedSize = 24 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int i = 0; i < item_length; i++)
                {
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Unlike the GraveDisplayData and GroupCharDisplayData arrays, elements here are rebuilt
        /// from default values even when the array is reused. Only the array object is kept when
        /// its length matches.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.NameAndLifeRelatedData[] item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                if (item == null || item.Length != item_length) item = new Domains.Character.Display.NameAndLifeRelatedData[item_length];
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    // Each element is decoded into a default value and then stored into the slot,
                    // replacing whatever was there.
                    Domains.Character.Display.NameAndLifeRelatedData item_candidate2 = default;
                    item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    item[item_i] = item_candidate2;
                }
                // Header size plus the bytes actually consumed by the elements.
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count sets the array to null.
            item = null;
            return 4;
        }


        /// <summary>
        /// Same layout as the NameAndLifeRelatedData array overload, with the same last argument of
        /// true.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<Domains.Character.Display.NameAndLifeRelatedData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int item_length = item.Count;
                int itemSerializedSize = 24 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int i = 0; i < item_length; i++)
                {
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Clears and refills the passed list. None of its previous elements are kept, and it ends
        /// with exactly the header count.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref System.Collections.Generic.List<Domains.Character.Display.NameAndLifeRelatedData> item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                if (item != null) item.Clear();
                else item = new System.Collections.Generic.List<Domains.Character.Display.NameAndLifeRelatedData>();
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.NameAndLifeRelatedData item_candidate2 = default;
                    item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    item.Add(item_candidate2);
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count empties a passed list and leaves a null one null.
            item?.Clear();
            return 4;
        }
        /// <summary>
        /// Writes a NameRelatedData into a bare 20-byte block with no header.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.NameRelatedData item, RawDataPool dataPool)
        {
            byte* pSelfData;
            int result = dataPool.Allocate(20, &pSelfData);
            item.Serialize(pSelfData);
            return result;
        }

        /// <summary>
        /// Reads a bare NameRelatedData at offset. Offset must address the value itself, as no
        /// header precedes it.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.NameRelatedData item)
        {
            byte* pSelfData = dataPool.GetPointer(offset);
            return item.Deserialize(pSelfData);
        }

        /// <summary>
        /// Fixed 20 bytes per element. Example: 3 elements need a 60-byte payload behind a header
        /// holding 3.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.NameRelatedData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int item_length = item.Length;
                int itemSerializedSize = 20 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int i = 0; i < item_length; i++)
                {
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Keeps the passed array only when its length equals the count. Each slot is then replaced
        /// by a value decoded from a default.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.NameRelatedData[] item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                if (item == null || item.Length != item_length) item = new Domains.Character.Display.NameRelatedData[item_length];
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.NameRelatedData item_candidate2 = default;
                    item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    item[item_i] = item_candidate2;
                }
                // Returns the 4-byte header plus the consumed payload.
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            item = null;
            return 4;
        }


        /// <summary>
        /// Same bytes as the NameRelatedData array overload.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<Domains.Character.Display.NameRelatedData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int item_length = item.Count;
                int itemSerializedSize = 20 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int i = 0; i < item_length; i++)
                {
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Clears and refills the passed list, creating one if it is null, so it ends with exactly
        /// item_count elements.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref System.Collections.Generic.List<Domains.Character.Display.NameRelatedData> item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                if (item != null) item.Clear();
                else item = new System.Collections.Generic.List<Domains.Character.Display.NameRelatedData>();
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.NameRelatedData item_candidate2 = default;
                    item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    item.Add(item_candidate2);
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count empties a passed list and leaves a null one null.
            item?.Clear();
            return 4;
        }
        /// <summary>
        /// Writes a nullable RelatedCharactersForRelations behind a header that holds its byte size
        /// rather than a count. A null object gets the empty header instead.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.RelatedCharactersForRelations item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int itemSerializedSize = item.GetSerializedSize();
                byte* pItemData;
                // The size is passed both as the payload length and as the header value. This lets
                // Deserialize learn the object's length from the header alone.
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)itemSerializedSize, true);
                item.Serialize(pItemData);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads the byte size from the header. A positive size means an object follows; it is read
        /// into the passed instance, or into a new one when the passed value is null. The result is
        /// 4 plus the header's size rather than the value Deserialize returns, so the two must
        /// agree for callers that step past this entry.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.RelatedCharactersForRelations item)
        {
            int itemByteCount = 0;
            byte* pItemData = dataPool.GetPointerWithHeader(offset, (uint*)&itemByteCount);
            // A zero size marks null. An object whose GetSerializedSize is 0 would also be written
            // with a zero header and so read back as null.
            if (itemByteCount > 0)
            {
                if (item == null) item = new Domains.Character.Display.RelatedCharactersForRelations();
                item.Deserialize(pItemData);
                return 4 + itemByteCount;
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Writes an array of nullable objects. The header holds the element count, and each
        /// element gets its own 4-byte length prefix, with 0 for a null element. Example: [A of 10
        /// bytes, null, B of 6 bytes] needs (4+10)+4+(4+6) = 28 payload bytes, laid out as 10, A,
        /// 0, 6, B.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.RelatedCharactersForRelations[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int itemSerializedSize = 0;
                int item_length = item.Length;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.RelatedCharactersForRelations item_candidate = item[item_i];
                    // Every element, null or not, costs at least its 4-byte prefix.
                    if (item_candidate != null) itemSerializedSize += 4 + item_candidate.GetSerializedSize();
                    else itemSerializedSize += 4;
                }
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.RelatedCharactersForRelations item_candidate = item[item_i];
                    if (item_candidate != null)
                    {
                        // The prefix slot is remembered so the length can be written once
                        // Serialize reports how many bytes it used. The reader sees that reported
                        // length, not GetSerializedSize.
                        byte* pItemData_i = pItemData;
                        pItemData += 4;
                        int item_candidateSerializedSize = item_candidate.Serialize(pItemData);
                        pItemData += item_candidateSerializedSize;
                        *((int*)pItemData_i) = item_candidateSerializedSize;
                    }
                    else
                    {
                        *((int*)pItemData) = 0;
                        // A null element is a zero prefix with no body after it.
                        pItemData += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Walks the per-element prefixes. A positive prefix means an object follows: it is read
        /// into the slot's existing object if there is one, or into a new instance. A zero prefix
        /// sets the slot to null. The prefix value is not used to skip bytes; the cursor moves by
        /// what each element's Deserialize returns.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.RelatedCharactersForRelations[] item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                // A new array starts with every slot null, so each present element is created
                // fresh. A kept array of the right length keeps its non-null objects and reads
                // into them.
                if (item == null || item.Length != item_length) item = new Domains.Character.Display.RelatedCharactersForRelations[item_length];
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    // The 4-byte prefix is consumed before the body, whether or not a body
                    // follows.
                    int item_candidateSerializedSize = *((int*)item_pCurrData2);
                    item_pCurrData2 += 4;
                    if (item_candidateSerializedSize > 0)
                    {
                        Domains.Character.Display.RelatedCharactersForRelations item_candidate = item[item_i];
                        if (item_candidate != null) item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                        else
                        {
                            item_candidate = new Domains.Character.Display.RelatedCharactersForRelations();
                            item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                            item[item_i] = item_candidate;
                        }
                    }
                    else item[item_i] = null;
                }
                // Header plus every prefix and body that was consumed.
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count sets the array to null.
            item = null;
            return 4;
        }


        /// <summary>
        /// Produces the same prefixed layout as the RelatedCharactersForRelations array overload,
        /// including the zero prefix for null entries.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<Domains.Character.Display.RelatedCharactersForRelations> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int itemSerializedSize = 0;
                int item_length = item.Count;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.RelatedCharactersForRelations item_candidate = item[item_i];
                    if (item_candidate != null) itemSerializedSize += 4 + item_candidate.GetSerializedSize();
                    else itemSerializedSize += 4;
                }
                byte* pItemData;
                // The header carries the element count, while the summed size includes every
                // 4-byte prefix.
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.RelatedCharactersForRelations item_candidate = item[item_i];
                    if (item_candidate != null)
                    {
                        // Remembers where the prefix goes, so it can be filled with the byte count
                        // Serialize returns.
                        byte* pItemData_i = pItemData;
                        pItemData += 4;
                        int item_candidateSerializedSize = item_candidate.Serialize(pItemData);
                        pItemData += item_candidateSerializedSize;
                        *((int*)pItemData_i) = item_candidateSerializedSize;
                    }
                    else
                    {
                        *((int*)pItemData) = 0;
                        pItemData += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads the prefixed layout into a list. It trims entries past the count, reads into
        /// existing non-null entries, creates objects for null entries and new positions, and
        /// stores null wherever the prefix is 0.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref System.Collections.Generic.List<Domains.Character.Display.RelatedCharactersForRelations> item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                if (item == null) item = new System.Collections.Generic.List<Domains.Character.Display.RelatedCharactersForRelations>();
                int listCount = item.Count;
                // After a trim, the list is never longer than the count, so no stale entry
                // outlives the read.
                if (item_length < listCount) item.RemoveRange(item_length, listCount - item_length);
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    int item_candidateSerializedSize = *((int*)item_pCurrData2);
                    item_pCurrData2 += 4;
                    if (item_candidateSerializedSize > 0)
                    {
                        if (item_i < listCount)
                        {
                            Domains.Character.Display.RelatedCharactersForRelations item_candidate = item[item_i];
                            if (item_candidate != null) item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                            else
                            {
                                item_candidate = new Domains.Character.Display.RelatedCharactersForRelations();
                                item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                                item[item_i] = item_candidate;
                            }
                        }
                        else
                        {
                            Domains.Character.Display.RelatedCharactersForRelations item_candidate = new Domains.Character.Display.RelatedCharactersForRelations();
                            item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                            item.Add(item_candidate);
                        }
                    }
                    else
                    {
                        // A zero prefix overwrites an existing slot with null or appends a null.
                        // This keeps one list entry per encoded element, nulls included.
                        if (item_i < listCount) item[item_i] = null;
                        else item.Add(null);
                    }
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count empties a passed list and leaves a null one null.
            item?.Clear();
            return 4;
        }
        /// <summary>
        /// Writes a nullable TaiwuShrineDisplayData behind a header holding its byte size. Null
        /// gets the empty header.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.TaiwuShrineDisplayData item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int itemSerializedSize = item.GetSerializedSize();
                byte* pItemData;
                // The header value is the byte size, the same figure used for the allocation.
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)itemSerializedSize, true);
                item.Serialize(pItemData);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Uses the header's byte size to decide between null and an object. The passed instance is
        /// read into when present, or a new one is made. It returns 4 plus that size.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.TaiwuShrineDisplayData item)
        {
            int itemByteCount = 0;
            byte* pItemData = dataPool.GetPointerWithHeader(offset, (uint*)&itemByteCount);
            if (itemByteCount > 0)
            {
                if (item == null) item = new Domains.Character.Display.TaiwuShrineDisplayData();
                item.Deserialize(pItemData);
                // The returned length comes from the header, not from Deserialize, so both must
                // describe the same number of bytes.
                return 4 + itemByteCount;
            }
            // A zero size yields null, which also happens for an object that reports a zero
            // serialized size.
            item = null;
            return 4;
        }

        /// <summary>
        /// Same per-element prefix scheme as the RelatedCharactersForRelations array. Example: two
        /// non-null elements of 12 and 20 bytes need (4+12)+(4+20) = 40 payload bytes behind a
        /// count of 2.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Display.TaiwuShrineDisplayData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int itemSerializedSize = 0;
                int item_length = item.Length;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.TaiwuShrineDisplayData item_candidate = item[item_i];
                    if (item_candidate != null) itemSerializedSize += 4 + item_candidate.GetSerializedSize();
                    else itemSerializedSize += 4;
                }
                byte* pItemData;
                // The header stores the element count; the prefixes inside the payload store each
                // element's byte length.
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.TaiwuShrineDisplayData item_candidate = item[item_i];
                    if (item_candidate != null)
                    {
                        // The prefix is filled after Serialize returns, using its reported length.
                        byte* pItemData_i = pItemData;
                        pItemData += 4;
                        int item_candidateSerializedSize = item_candidate.Serialize(pItemData);
                        pItemData += item_candidateSerializedSize;
                        *((int*)pItemData_i) = item_candidateSerializedSize;
                    }
                    else
                    {
                        *((int*)pItemData) = 0;
                        // Null elements occupy only a zero prefix.
                        pItemData += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads prefixed TaiwuShrineDisplayData elements. Each present element is read into the
        /// slot's existing object or a new one, and zero prefixes become nulls.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.TaiwuShrineDisplayData[] item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                // A replaced array starts all-null, so every present element is constructed here.
                // A kept one reuses its non-null objects.
                if (item == null || item.Length != item_length) item = new Domains.Character.Display.TaiwuShrineDisplayData[item_length];
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    int item_candidateSerializedSize = *((int*)item_pCurrData2);
                    item_pCurrData2 += 4;
                    if (item_candidateSerializedSize > 0)
                    {
                        Domains.Character.Display.TaiwuShrineDisplayData item_candidate = item[item_i];
                        if (item_candidate != null) item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                        else
                        {
                            item_candidate = new Domains.Character.Display.TaiwuShrineDisplayData();
                            item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                            item[item_i] = item_candidate;
                        }
                    }
                    else item[item_i] = null;
                }
                // Header plus all prefixes and bodies read.
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count sets the array to null.
            item = null;
            return 4;
        }


        /// <summary>
        /// Same bytes as the TaiwuShrineDisplayData array overload, so either form can be read back
        /// as the other.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<Domains.Character.Display.TaiwuShrineDisplayData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int itemSerializedSize = 0;
                int item_length = item.Count;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.TaiwuShrineDisplayData item_candidate = item[item_i];
                    if (item_candidate != null) itemSerializedSize += 4 + item_candidate.GetSerializedSize();
                    else itemSerializedSize += 4;
                }
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.Display.TaiwuShrineDisplayData item_candidate = item[item_i];
                    if (item_candidate != null)
                    {
                        byte* pItemData_i = pItemData;
                        pItemData += 4;
                        int item_candidateSerializedSize = item_candidate.Serialize(pItemData);
                        pItemData += item_candidateSerializedSize;
                        *((int*)pItemData_i) = item_candidateSerializedSize;
                    }
                    else
                    {
                        *((int*)pItemData) = 0;
                        pItemData += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Trims, reuses, creates and appends as the RelatedCharactersForRelations list reader
        /// does. Example: a list of [X, null] read against prefixes for [obj, obj, null] reads into
        /// X, creates an object for the null slot, and appends a null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref System.Collections.Generic.List<Domains.Character.Display.TaiwuShrineDisplayData> item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                if (item == null) item = new System.Collections.Generic.List<Domains.Character.Display.TaiwuShrineDisplayData>();
                int listCount = item.Count;
                // Entries past the new count are dropped before reading, so the list ends with
                // exactly item_length entries.
                if (item_length < listCount) item.RemoveRange(item_length, listCount - item_length);
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    int item_candidateSerializedSize = *((int*)item_pCurrData2);
                    item_pCurrData2 += 4;
                    if (item_candidateSerializedSize > 0)
                    {
                        if (item_i < listCount)
                        {
                            Domains.Character.Display.TaiwuShrineDisplayData item_candidate = item[item_i];
                            if (item_candidate != null) item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                            else
                            {
                                item_candidate = new Domains.Character.Display.TaiwuShrineDisplayData();
                                item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                                item[item_i] = item_candidate;
                            }
                        }
                        else
                        {
                            Domains.Character.Display.TaiwuShrineDisplayData item_candidate = new Domains.Character.Display.TaiwuShrineDisplayData();
                            item_pCurrData2 += item_candidate.Deserialize(item_pCurrData2);
                            item.Add(item_candidate);
                        }
                    }
                    else
                    {
                        // Existing positions are set to null and new positions get a null
                        // appended, keeping positions aligned with the encoded elements.
                        if (item_i < listCount) item[item_i] = null;
                        else item.Add(null);
                    }
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count empties a passed list and leaves a null one null.
            item?.Clear();
            return 4;
        }
        /// <summary>
        /// Writes an AvatarData into a bare 76-byte block with no header. That size must equal what
        /// its Serialize writes.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.AvatarSystem.AvatarData item, RawDataPool dataPool)
        {
            byte* pSelfData;
            int result = dataPool.Allocate(76, &pSelfData);
            item.Serialize(pSelfData);
            return result;
        }

        /// <summary>
        /// Reads a bare AvatarData at offset and returns the byte count its Deserialize reports.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.AvatarSystem.AvatarData item)
        {
            byte* pSelfData = dataPool.GetPointer(offset);
            return item.Deserialize(pSelfData);
        }

        /// <summary>
        /// Fixed 76 bytes per element. Example: 3 avatars need a 228-byte payload behind a header
        /// holding 3.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.AvatarSystem.AvatarData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int item_length = item.Length;
                int itemSerializedSize = 76 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int i = 0; i < item_length; i++)
                {
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads into the passed array's existing elements when its length equals the count.
        /// Otherwise it builds a new array of new AvatarData.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.AvatarSystem.AvatarData[] item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                byte* item_pCurrData2 = item_pCurrData;
                // Only an exact length match keeps the array. Otherwise every element is built
                // from a freshly constructed AvatarData.
                if (item != null && item.Length == item_length)
                {
                    for (int item_i = 0; item_i < item_length; item_i++)
                    {
                        Domains.Character.AvatarSystem.AvatarData item_candidate2 = item[item_i];
                        item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    }
                    return 4 + (int)(item_pCurrData2 - item_pCurrData);
                }
                item = new Domains.Character.AvatarSystem.AvatarData[item_length];
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    Domains.Character.AvatarSystem.AvatarData item_candidate3 = new Domains.Character.AvatarSystem.AvatarData();
                    item_pCurrData2 += item_candidate3.Deserialize(item_pCurrData2);
                    item[item_i] = item_candidate3;
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count sets the array to null.
            item = null;
            return 4;
        }


        /// <summary>
        /// Same layout as the AvatarData array overload: count header, then 76 bytes per element.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<Domains.Character.AvatarSystem.AvatarData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int item_length = item.Count;
                int itemSerializedSize = 76 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int i = 0; i < item_length; i++)
                {
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Trims extra entries, reads into the ones kept, and appends new AvatarData for positions
        /// past the old count. Example: a list of 1 read against 3 reads into the first and appends
        /// 2.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref System.Collections.Generic.List<Domains.Character.AvatarSystem.AvatarData> item)
        {
            int item_count = 0;
            byte* item_pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)&item_count);
            if (item_count > 0)
            {
                int item_length = item_count;
                if (item == null) item = new System.Collections.Generic.List<Domains.Character.AvatarSystem.AvatarData>();
                int listCount = item.Count;
                if (item_length < listCount) item.RemoveRange(item_length, listCount - item_length);
                byte* item_pCurrData2 = item_pCurrData;
                for (int item_i = 0; item_i < item_length; item_i++)
                {
                    if (item_i < listCount)
                    {
                        Domains.Character.AvatarSystem.AvatarData item_candidate2 = item[item_i];
                        item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                    }
                    else
                    {
                        Domains.Character.AvatarSystem.AvatarData item_candidate2 = new Domains.Character.AvatarSystem.AvatarData();
                        item_pCurrData2 += item_candidate2.Deserialize(item_pCurrData2);
                        item.Add(item_candidate2);
                    }
                }
                return 4 + (int)(item_pCurrData2 - item_pCurrData);
            }
            // A zero count empties a passed list and leaves a null one null.
            item?.Clear();
            return 4;
        }
        /// <summary>
        /// Writes an ActionEnergySbytes into a bare 5-byte block with no header.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Ai.ActionEnergySbytes item, RawDataPool dataPool)
        {
            byte* pSelfData;
            int result = dataPool.Allocate(5, &pSelfData);
            item.Serialize(pSelfData);
            return result;
        }

        /// <summary>
        /// Reads a bare ActionEnergySbytes at offset and returns what its Deserialize reports.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Ai.ActionEnergySbytes item)
        {
            byte* pSelfData = dataPool.GetPointer(offset);
            return item.Deserialize(pSelfData);
        }

        /// <summary>
        /// Fixed 5 bytes per element. Example: 7 elements give a 35-byte payload behind a header
        /// holding 7. The cursor advances by each element's Serialize result, which must be 5.
        /// </summary>
        public static unsafe int Serialize(Domains.Character.Ai.ActionEnergySbytes[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int item_length = item.Length;
                int itemSerializedSize = 5 * item_length;
                byte* pItemData;
                int result = dataPool.AllocateWithHeader(itemSerializedSize, &pItemData, (uint)item_length, true);
                for (int i = 0; i < item_length; i++)
                {
                    pItemData += item[i].Serialize(pItemData);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
    }
}
