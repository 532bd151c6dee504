/*
 * Converts several combat data types to and from blocks in a RawDataPool, with Serialize and
 * Deserialize pairs for single objects, arrays and Lists. A variable-size object is written as a
 * 4-byte header and then its bytes. For arrays and Lists the header holds the element count, and
 * each element gets its own 4-byte length prefix, with 0 marking a null slot. Most writers measure
 * first, reserve one block, write into it and return the block's offset. Readers take that offset,
 * refill the caller's existing object, array or list where they can, and return the bytes consumed
 * including the header. One type is packed at 48 bytes per value with no per-element prefixes and,
 * for a single value, no header at all.
 */
using System;
using System.Collections.Generic;
using GameData.Utilities;

namespace GameData.Serializer
{
    public static partial class Serializer
    {
        /// <summary>
        /// Builds one headered block for the whole array. The header holds the element count, and
        /// each slot becomes a 4-byte length prefix followed by the element's own bytes. The return
        /// value is the offset the pool gives for that block, which the matching Deserialize takes
        /// back.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.CombatCharacterDisplayData[] item, RawDataPool dataPool)
        {
            // Null and zero-length arrays are written the same way, as an empty header with count
            // 0, and the array reader turns both back into null.
            if (item == null || item.Length == 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            int contentLength = 0;
            int length = item.Length;
            // This first pass only measures, so that one block of the right size can be reserved.
            // Each slot costs 4 prefix bytes plus its reported size, and a null slot costs just
            // the 4. Elements of 10 and 6 bytes with a null between them give 14 + 4 + 10 = 28.
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // The header value passed here is length, the element count, not contentLength;
            // readers need the count to know how many prefixed records to walk.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    // The prefix position is remembered because the element's written length is
                    // known only after its Serialize returns; the prefix is filled in right after
                    // that.
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    // The cursor advances by what Serialize says it wrote. That must equal the
                    // GetSerializedSize used in the first pass for the records to fill the
                    // reserved block exactly.
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    // The zero written just above is the null marker; readers treat any prefix of
                    // zero or less as an empty slot with no payload after it.
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Reads back the layout written by the array Serialize and returns the bytes consumed,
        /// header included, so a caller reading several blocks knows how far it got.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.CombatCharacterDisplayData[] item)
        {
            int count;
            // The element count comes back through the header pointer, and the pointer returned is
            // where the first prefixed record starts.
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            // Count 0 stands for a null or empty source array, so the result is null and only the
            // 4 header bytes are reported.
            if (count <= 0)
            {
                item = null;
                return 4;
            }
            // The old array and its elements are reused only when its length equals the count; any
            // other length drops it, and every non-null element is built anew.
            if (item == null || item.Length != count)
                item = new GameData.Domains.Combat.CombatCharacterDisplayData[count];
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                // The stored length is read only for its sign; the cursor then moves by what the
                // element's Deserialize returns, not by this prefix.
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                // A zero prefix empties the slot even when the reused array held an object there.
                if (deltaSize <= 0)
                {
                    item[i] = null;
                    continue;
                }
                // An existing non-null element is filled in place; an empty slot gets a new
                // instance that is written back into the array.
                var tmp = item[i];
                if (tmp != null)
                    pInnerData += tmp.Deserialize(pInnerData);
                else
                {
                    tmp = new GameData.Domains.Combat.CombatCharacterDisplayData();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item[i] = tmp;
                }
            }
            // The result is the records walked plus 4 for the header, so the 28-byte block from
            // the example returns 32.
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// Writes exactly the same layout as the array overload, so a block written from a List can
        /// be read by the array reader and the reverse.
        /// </summary>
        public unsafe static int Serialize(List<GameData.Domains.Combat.CombatCharacterDisplayData> item, RawDataPool dataPool)
        {
            // Apart from null, only an empty list reaches this branch, since Count is never
            // negative; both cases give an empty header.
            if (item == null || item.Count <= 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            int contentLength = 0;
            int length = item.Count;
            // Example: a list of one 20-byte element and one null needs 4 + 20 + 4 = 28 bytes.
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // As with arrays, the header takes the element count, which is 2 in that example.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    // Reserve the prefix, let the element write itself, then store its length in
                    // the reserved slot.
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    // Null entries keep their position as zero-length records, so indexes line up
                    // after reading.
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Updates the caller's list instead of replacing it. Extra entries are removed, existing
        /// positions are overwritten and missing ones are appended, so a list passed in is still
        /// the same object afterwards.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Combat.CombatCharacterDisplayData> item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            if (count <= 0)
            {
                // Unlike the array reader, empty data clears an existing list rather than setting
                // it to null; a null reference stays null.
                item?.Clear();
                return 4;
            }
            if (item == null)
                item = new List<GameData.Domains.Combat.CombatCharacterDisplayData>();
            // oldCount is read before trimming. Once RemoveRange has cut the list to count, every
            // i in the loop is below both values, so item[i] stays in range.
            int oldCount = item.Count;
            // Example: with 5 old entries and 3 incoming, indexes 3 and 4 are removed and 0 to 2
            // are overwritten. With 2 old and 4 incoming, 0 and 1 are overwritten and 2 and 3 are
            // appended.
            if (count < oldCount)
                item.RemoveRange((int)count, oldCount - (int)count);
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                // A null record either nulls an existing position or appends a null, keeping the
                // list index equal to i.
                if (deltaSize <= 0)
                {
                    if (i < oldCount)
                        item[i] = null;
                    else
                        item.Add(null);
                    continue;
                }
                // Inside the old length an existing object is refilled, and a null there is
                // replaced by a fresh instance.
                if (i < oldCount)
                {
                    var tmp = item[i];
                    if (tmp != null)
                        pInnerData += tmp.Deserialize(pInnerData);
                    else
                    {
                        tmp = new GameData.Domains.Combat.CombatCharacterDisplayData();
                        pInnerData += tmp.Deserialize(pInnerData);
                        item[i] = tmp;
                    }
                }
                else
                {
                    // Past the old length each record is read into a new instance and appended;
                    // because positions are handled in order, the Add lands at index i.
                    GameData.Domains.Combat.CombatCharacterDisplayData tmp = new GameData.Domains.Combat.CombatCharacterDisplayData();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item.Add(tmp);
                }
            }
            // Bytes consumed, with the 4-byte header included.
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// For a single object the header carries the byte length instead of a count, and no
        /// per-element prefix is written.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.CombatResultDisplayData item, RawDataPool dataPool)
        {
            // Null becomes an empty header, which the reader turns back into null.
            if (item == null)
                return dataPool.AddWithHeader(null, 0, 0, true);
            // The reserved block and the header both use GetSerializedSize. The length returned by
            // Serialize below is not read, so the object must write exactly that many bytes.
            int contentLength = item.GetSerializedSize();
            byte* pCurrData;
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)contentLength, true);
            item.Serialize(pCurrData);
            return offset;
        }

        /// <summary>
        /// Fills the caller's object in place if there is one, or creates it if not. It returns the
        /// header's length plus 4, not anything reported by the object's own Deserialize.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.CombatResultDisplayData item)
        {
            int contentLength;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&contentLength));
            // A zero length is the null marker, so the reference is cleared.
            if (contentLength <= 0)
            {
                item = null;
                return 4;
            }
            if (item == null)
                item = new GameData.Domains.Combat.CombatResultDisplayData();
            item.Deserialize(pCurrData);
            // Example: a header holding 36 returns 40.
            return contentLength + 4;
        }
        /// <summary>
        /// Array writer for this type: a count header, then one length-prefixed record per slot,
        /// with zero prefixes for nulls.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.CombatResultDisplayData[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length == 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            // Measuring pass: two elements of 12 bytes each need 2 × (4 + 12) = 32 bytes.
            int contentLength = 0;
            int length = item.Length;
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // The count goes into the header and the total size goes into the allocation.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    // The prefix slot is skipped now and filled in once the element has written
                    // itself.
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    // A null slot is just the zero prefix, with no payload.
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Rebuilds or refills the array and reports the bytes read, header included.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.CombatResultDisplayData[] item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            // With no records the result is null and 4 bytes are consumed.
            if (count <= 0)
            {
                item = null;
                return 4;
            }
            // Equal length keeps the array and its objects; otherwise a fresh array of null slots
            // is made and each element is constructed below.
            if (item == null || item.Length != count)
                item = new GameData.Domains.Combat.CombatResultDisplayData[count];
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                // The prefix is read for its sign only; the element's Deserialize decides how far
                // to move.
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                if (deltaSize <= 0)
                {
                    item[i] = null;
                    continue;
                }
                // Reuses the slot's object in place if present; otherwise it constructs one and
                // stores it.
                var tmp = item[i];
                if (tmp != null)
                    pInnerData += tmp.Deserialize(pInnerData);
                else
                {
                    tmp = new GameData.Domains.Combat.CombatResultDisplayData();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item[i] = tmp;
                }
            }
            // With the 32-byte example above this returns 36.
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// List writer with the same record layout as the array writer.
        /// </summary>
        public unsafe static int Serialize(List<GameData.Domains.Combat.CombatResultDisplayData> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            int contentLength = 0;
            int length = item.Count;
            // Each entry adds 4 prefix bytes, plus its size when it is not null.
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // The element count goes into the header.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    // The length prefix is patched after the element has written.
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// In-place list reader; it trims, overwrites and appends to match the incoming count.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Combat.CombatResultDisplayData> item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            if (count <= 0)
            {
                // Empty data clears the list, and a null list is left null.
                item?.Clear();
                return 4;
            }
            if (item == null)
                item = new List<GameData.Domains.Combat.CombatResultDisplayData>();
            // Captured before trimming, so the i < oldCount tests below still tell reused
            // positions from new ones.
            int oldCount = item.Count;
            // Cuts the list down to count when the source had fewer entries.
            if (count < oldCount)
                item.RemoveRange((int)count, oldCount - (int)count);
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                // A null record sets or appends a null at position i.
                if (deltaSize <= 0)
                {
                    if (i < oldCount)
                        item[i] = null;
                    else
                        item.Add(null);
                    continue;
                }
                // At a reused position the existing object is refilled, or a new one is put in if
                // the slot was null.
                if (i < oldCount)
                {
                    var tmp = item[i];
                    if (tmp != null)
                        pInnerData += tmp.Deserialize(pInnerData);
                    else
                    {
                        tmp = new GameData.Domains.Combat.CombatResultDisplayData();
                        pInnerData += tmp.Deserialize(pInnerData);
                        item[i] = tmp;
                    }
                }
                else
                {
                    // At a new position the code constructs, reads and appends.
                    GameData.Domains.Combat.CombatResultDisplayData tmp = new GameData.Domains.Combat.CombatResultDisplayData();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item.Add(tmp);
                }
            }
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// Single-object writer: a length header, then the object's bytes.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.CombatStateCollection item, RawDataPool dataPool)
        {
            if (item == null)
                return dataPool.AddWithHeader(null, 0, 0, true);
            // The header and the reservation both take this size, e.g. 24 bytes gives a header of
            // 24.
            int contentLength = item.GetSerializedSize();
            byte* pCurrData;
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)contentLength, true);
            item.Serialize(pCurrData);
            return offset;
        }

        /// <summary>
        /// Reads the length header, treats zero as null, and otherwise refills or creates the
        /// object.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.CombatStateCollection item)
        {
            int contentLength;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&contentLength));
            if (contentLength <= 0)
            {
                item = null;
                return 4;
            }
            if (item == null)
                item = new GameData.Domains.Combat.CombatStateCollection();
            item.Deserialize(pCurrData);
            // Reports the stored length plus the 4 header bytes, e.g. 24 gives 28.
            return contentLength + 4;
        }
        /// <summary>
        /// Same prefixed-record array layout as the other array writers.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.CombatStateCollection[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length == 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            // Example: elements of 8 and 16 bytes need 12 + 20 = 32 bytes.
            int contentLength = 0;
            int length = item.Length;
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // The header holds the count, 2 here, not the 32 bytes.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    // The prefix is reserved ahead of the payload and set once its size is known.
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// An array reader that reuses the array only when its length matches the count.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.CombatStateCollection[] item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            if (count <= 0)
            {
                item = null;
                return 4;
            }
            // A mismatched length means none of the old elements are reused.
            if (item == null || item.Length != count)
                item = new GameData.Domains.Combat.CombatStateCollection[count];
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                // Any prefix of zero or below marks a null slot.
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                if (deltaSize <= 0)
                {
                    item[i] = null;
                    continue;
                }
                var tmp = item[i];
                if (tmp != null)
                    pInnerData += tmp.Deserialize(pInnerData);
                else
                {
                    tmp = new GameData.Domains.Combat.CombatStateCollection();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item[i] = tmp;
                }
            }
            // Header plus records, e.g. 36 for the 32-byte block above.
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// List writer that shares the layout of the array writer.
        /// </summary>
        public unsafe static int Serialize(List<GameData.Domains.Combat.CombatStateCollection> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            int contentLength = 0;
            int length = item.Count;
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Keeps the caller's list object, resizing it to count by trimming or appending.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Combat.CombatStateCollection> item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            if (count <= 0)
            {
                // An empty source leaves an existing list empty rather than null.
                item?.Clear();
                return 4;
            }
            if (item == null)
                item = new List<GameData.Domains.Combat.CombatStateCollection>();
            int oldCount = item.Count;
            if (count < oldCount)
                item.RemoveRange((int)count, oldCount - (int)count);
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                // Nulls keep their index, so later records stay aligned.
                if (deltaSize <= 0)
                {
                    if (i < oldCount)
                        item[i] = null;
                    else
                        item.Add(null);
                    continue;
                }
                if (i < oldCount)
                {
                    var tmp = item[i];
                    if (tmp != null)
                        pInnerData += tmp.Deserialize(pInnerData);
                    else
                    {
                        tmp = new GameData.Domains.Combat.CombatStateCollection();
                        pInnerData += tmp.Deserialize(pInnerData);
                        item[i] = tmp;
                    }
                }
                else
                {
                    // Entries beyond the old length are created fresh and appended.
                    GameData.Domains.Combat.CombatStateCollection tmp = new GameData.Domains.Combat.CombatStateCollection();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item.Add(tmp);
                }
            }
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// Writes one value into a fixed 48-byte block with no header and no null branch, and
        /// returns the pool offset.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.DamageCompareData item, RawDataPool dataPool)
        {
            byte* pCurrData;
            // Allocate rather than AllocateWithHeader is used, so nothing in front of the bytes
            // records a length or count.
            int offset = dataPool.Allocate(48, &pCurrData);
            item.Serialize(pCurrData);
            return offset;
        }

        /// <summary>
        /// Reads straight from the offset, with no header, into the passed item, and returns
        /// whatever its Deserialize reports as consumed; 4 is not added as in the headered readers.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.DamageCompareData item)
        {
            byte* pCurrData = dataPool.GetPointer(offset);
            return item.Deserialize(pCurrData);
        }
        /// <summary>
        /// Packed array form: a count header and then 48 bytes per element, with no per-element
        /// prefixes and no null markers.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.DamageCompareData[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length == 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            int count = item.Length;
            // Example: 3 elements reserve 144 bytes.
            int contentLength = 48 * count;
            byte* pCurrData;
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)count, true);
            // The cursor advances by each element's reported size, and the reservation above
            // assumes that size is 48 every time.
            for (int i = 0; i < count; i++)
                pCurrData += item[i].Serialize(pCurrData);
            return offset;
        }

        /// <summary>
        /// Reads count packed values, either into the existing array when its length matches or
        /// into a new one.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.DamageCompareData[] item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            // Count 0 gives null, with 4 bytes consumed.
            if (count <= 0)
            {
                item = null;
                return 4;
            }
            // pStartData marks the first value, so the result is value bytes plus header, e.g. 3 ×
            // 48 + 4 = 148.
            byte* pStartData = pCurrData;
            // Every position is read in order, since this layout has no null slots to skip.
            if (item != null && item.Length == count)
            {
                for (int i = 0; i < count; i++)
                {
                    var tmp = item[i];
                    pCurrData += tmp.Deserialize(pCurrData);
                }
            }
            else
            {
                // Any other length gets a new array filled with freshly constructed values.
                item = new GameData.Domains.Combat.DamageCompareData[count];
                for (int i = 0; i < count; i++)
                {
                    var tmp = new GameData.Domains.Combat.DamageCompareData();
                    pCurrData += tmp.Deserialize(pCurrData);
                    item[i] = tmp;
                }
            }
            return (int)(pCurrData - pStartData + 4);
        }
        /// <summary>
        /// List form of the packed layout, with 48 bytes per entry after the count header.
        /// </summary>
        public unsafe static int Serialize(List<GameData.Domains.Combat.DamageCompareData> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            int count = item.Count;
            // Example: 2 entries need 96 bytes.
            int contentLength = 48 * count;
            byte* pCurrData;
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)count, true);
            for (int i = 0; i < count; i++)
                pCurrData += item[i].Serialize(pCurrData);
            return offset;
        }

        /// <summary>
        /// Refills the caller's list to match count. With no null markers in this layout, every
        /// position receives a deserialized value.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Combat.DamageCompareData> item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            if (count <= 0)
            {
                // Empty data clears an existing list, and a null list stays null.
                item?.Clear();
                return 4;
            }
            if (item == null)
                item = new List<GameData.Domains.Combat.DamageCompareData>();
            int oldCount = item.Count;
            // Surplus entries are removed first, so each index below count is valid in the loop.
            if (count < oldCount)
                item.RemoveRange((int)count, oldCount - (int)count);
            byte* pStartData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                // Existing positions are read into in place.
                if (i < oldCount)
                {
                    var tmp = item[i];
                    pCurrData += tmp.Deserialize(pCurrData);
                }
                else
                {
                    // Positions past the old length get a new value, appended in order.
                    var tmp = new GameData.Domains.Combat.DamageCompareData();
                    pCurrData += tmp.Deserialize(pCurrData);
                    item.Add(tmp);
                }
            }
            // Bytes read plus the 4-byte header.
            return (int)(pCurrData - pStartData + 4);
        }
        /// <summary>
        /// Length-headed writer for a single object; null gives an empty header.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.DefeatMarkCollection item, RawDataPool dataPool)
        {
            if (item == null)
                return dataPool.AddWithHeader(null, 0, 0, true);
            // The header and the allocation both use this measured size.
            int contentLength = item.GetSerializedSize();
            byte* pCurrData;
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)contentLength, true);
            item.Serialize(pCurrData);
            return offset;
        }

        /// <summary>
        /// Zero length yields null; otherwise the caller's object is refilled or a new one is
        /// created.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.DefeatMarkCollection item)
        {
            int contentLength;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&contentLength));
            if (contentLength <= 0)
            {
                item = null;
                return 4;
            }
            if (item == null)
                item = new GameData.Domains.Combat.DefeatMarkCollection();
            item.Deserialize(pCurrData);
            // Stored length plus 4, e.g. a 50-byte object reports 54.
            return contentLength + 4;
        }
        /// <summary>
        /// Array writer using a count header and a length-prefixed record per element.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.DefeatMarkCollection[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length == 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            // Example: a single 30-byte element needs 34 bytes.
            int contentLength = 0;
            int length = item.Length;
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // The count (1 in the example) is the header value.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    // The prefix is held back until the element reports its written length.
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    // A zero prefix stands for a null slot.
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Refills or rebuilds the array and returns the bytes consumed, header included.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.DefeatMarkCollection[] item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            if (count <= 0)
            {
                item = null;
                return 4;
            }
            // A length mismatch forces a new array.
            if (item == null || item.Length != count)
                item = new GameData.Domains.Combat.DefeatMarkCollection[count];
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                // Only whether the prefix is positive is used; the element's Deserialize sets the
                // step.
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                if (deltaSize <= 0)
                {
                    item[i] = null;
                    continue;
                }
                var tmp = item[i];
                if (tmp != null)
                    pInnerData += tmp.Deserialize(pInnerData);
                else
                {
                    tmp = new GameData.Domains.Combat.DefeatMarkCollection();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item[i] = tmp;
                }
            }
            // For the 34-byte example this returns 38.
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// List writer, laid out identically to the array writer.
        /// </summary>
        public unsafe static int Serialize(List<GameData.Domains.Combat.DefeatMarkCollection> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            int contentLength = 0;
            int length = item.Count;
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // The element count goes into the header.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// In-place list reader that resizes to the incoming count.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Combat.DefeatMarkCollection> item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            if (count <= 0)
            {
                // Clears rather than nulls an existing list when no records follow.
                item?.Clear();
                return 4;
            }
            if (item == null)
                item = new List<GameData.Domains.Combat.DefeatMarkCollection>();
            int oldCount = item.Count;
            // Trims surplus entries before the loop so every index stays in range.
            if (count < oldCount)
                item.RemoveRange((int)count, oldCount - (int)count);
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                // Null records go in at index i, overwriting or appending.
                if (deltaSize <= 0)
                {
                    if (i < oldCount)
                        item[i] = null;
                    else
                        item.Add(null);
                    continue;
                }
                if (i < oldCount)
                {
                    var tmp = item[i];
                    if (tmp != null)
                        pInnerData += tmp.Deserialize(pInnerData);
                    else
                    {
                        tmp = new GameData.Domains.Combat.DefeatMarkCollection();
                        pInnerData += tmp.Deserialize(pInnerData);
                        item[i] = tmp;
                    }
                }
                else
                {
                    // New positions are appended in order with fresh instances.
                    GameData.Domains.Combat.DefeatMarkCollection tmp = new GameData.Domains.Combat.DefeatMarkCollection();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item.Add(tmp);
                }
            }
            // Records plus the 4-byte header.
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// Single-object writer with a byte-length header.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.FlawOrAcupointCollection item, RawDataPool dataPool)
        {
            if (item == null)
                return dataPool.AddWithHeader(null, 0, 0, true);
            // e.g. a 40-byte object gives a 40 header and a 40-byte block.
            int contentLength = item.GetSerializedSize();
            byte* pCurrData;
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)contentLength, true);
            item.Serialize(pCurrData);
            return offset;
        }

        /// <summary>
        /// Reader for the length-headed form; zero length means null.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.FlawOrAcupointCollection item)
        {
            int contentLength;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&contentLength));
            if (contentLength <= 0)
            {
                item = null;
                return 4;
            }
            if (item == null)
                item = new GameData.Domains.Combat.FlawOrAcupointCollection();
            item.Deserialize(pCurrData);
            // 40 bytes stored gives a result of 44.
            return contentLength + 4;
        }
        /// <summary>
        /// Array writer with per-element length prefixes and zero for null.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.FlawOrAcupointCollection[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length == 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            int contentLength = 0;
            int length = item.Length;
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // The count goes in the header and the measured size sets the allocation.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    // The prefix slot is filled after the element writes.
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Refills the array in place when the lengths agree.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.FlawOrAcupointCollection[] item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            if (count <= 0)
            {
                item = null;
                return 4;
            }
            // Otherwise a fresh array is made and every non-null element is constructed.
            if (item == null || item.Length != count)
                item = new GameData.Domains.Combat.FlawOrAcupointCollection[count];
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                // The prefix sign decides between null and a payload.
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                if (deltaSize <= 0)
                {
                    item[i] = null;
                    continue;
                }
                var tmp = item[i];
                if (tmp != null)
                    pInnerData += tmp.Deserialize(pInnerData);
                else
                {
                    tmp = new GameData.Domains.Combat.FlawOrAcupointCollection();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item[i] = tmp;
                }
            }
            // Header plus everything walked.
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// List writer sharing the array layout.
        /// </summary>
        public unsafe static int Serialize(List<GameData.Domains.Combat.FlawOrAcupointCollection> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            int contentLength = 0;
            int length = item.Count;
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // The header gets the element count.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Adjusts the caller's list to the incoming count and reuses its objects where present.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Combat.FlawOrAcupointCollection> item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            if (count <= 0)
            {
                // With empty input a list is cleared, and a null reference stays null.
                item?.Clear();
                return 4;
            }
            if (item == null)
                item = new List<GameData.Domains.Combat.FlawOrAcupointCollection>();
            int oldCount = item.Count;
            if (count < oldCount)
                item.RemoveRange((int)count, oldCount - (int)count);
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                if (deltaSize <= 0)
                {
                    if (i < oldCount)
                        item[i] = null;
                    else
                        item.Add(null);
                    continue;
                }
                if (i < oldCount)
                {
                    var tmp = item[i];
                    if (tmp != null)
                        pInnerData += tmp.Deserialize(pInnerData);
                    else
                    {
                        tmp = new GameData.Domains.Combat.FlawOrAcupointCollection();
                        pInnerData += tmp.Deserialize(pInnerData);
                        item[i] = tmp;
                    }
                }
                else
                {
                    // Positions past the old length are created, read and appended.
                    GameData.Domains.Combat.FlawOrAcupointCollection tmp = new GameData.Domains.Combat.FlawOrAcupointCollection();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item.Add(tmp);
                }
            }
            return (int)(pInnerData - pCurrData + 4);
        }
        /// <summary>
        /// Writes one object behind a header holding its byte length.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.InjuryAutoHealCollection item, RawDataPool dataPool)
        {
            if (item == null)
                return dataPool.AddWithHeader(null, 0, 0, true);
            // The measured size is reused for both the header and the block.
            int contentLength = item.GetSerializedSize();
            byte* pCurrData;
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)contentLength, true);
            item.Serialize(pCurrData);
            return offset;
        }

        /// <summary>
        /// Reads the length header and refills or creates the object.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.InjuryAutoHealCollection item)
        {
            int contentLength;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&contentLength));
            // Zero length is the null marker.
            if (contentLength <= 0)
            {
                item = null;
                return 4;
            }
            if (item == null)
                item = new GameData.Domains.Combat.InjuryAutoHealCollection();
            item.Deserialize(pCurrData);
            // Length plus 4 header bytes, e.g. 16 gives 20.
            return contentLength + 4;
        }
        /// <summary>
        /// Array writer: a count header, then prefixed records with zero for nulls.
        /// </summary>
        public unsafe static int Serialize(GameData.Domains.Combat.InjuryAutoHealCollection[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length == 0)
                return dataPool.AddWithHeader(null, 0, 0, true);
            // Example: three 4-byte elements need 3 × (4 + 4) = 24 bytes.
            int contentLength = 0;
            int length = item.Length;
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                    contentLength += 4 + tmp.GetSerializedSize();
                else
                    contentLength += 4;
            }
            byte* pCurrData;
            // The header receives the count, 3 in the example.
            int offset = dataPool.AllocateWithHeader(contentLength, &pCurrData, (uint)length, true);
            for (int i = 0; i < length; i++)
            {
                var tmp = item[i];
                if (tmp != null)
                {
                    // The prefix is reserved before the payload and set from the length Serialize
                    // returns.
                    byte* pSizeData = pCurrData;
                    pCurrData += 4;
                    int delta = tmp.Serialize(pCurrData);
                    pCurrData += delta;
                    *(int*)pSizeData = delta;
                }
                else
                {
                    *(int*)pCurrData = 0;
                    // The null slot advances past its zero prefix only.
                    pCurrData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Refills or rebuilds the array from prefixed records.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Combat.InjuryAutoHealCollection[] item)
        {
            int count;
            byte* pCurrData = dataPool.GetPointerWithHeader(offset, (uint*)(&count));
            // An empty header gives null with 4 bytes consumed.
            if (count <= 0)
            {
                item = null;
                return 4;
            }
            // The old array is kept only if its length matches the count.
            if (item == null || item.Length != count)
                item = new GameData.Domains.Combat.InjuryAutoHealCollection[count];
            byte* pInnerData = pCurrData;
            for (int i = 0; i < count; i++)
            {
                // The prefix is used only to spot null slots.
                int deltaSize = *(int*)pInnerData;
                pInnerData += 4;
                if (deltaSize <= 0)
                {
                    item[i] = null;
                    continue;
                }
                // An existing object is refilled; otherwise a new one is built and stored.
                var tmp = item[i];
                if (tmp != null)
                    pInnerData += tmp.Deserialize(pInnerData);
                else
                {
                    tmp = new GameData.Domains.Combat.InjuryAutoHealCollection();
                    pInnerData += tmp.Deserialize(pInnerData);
                    item[i] = tmp;
                }
            }
            // For the 24-byte example this returns 28.
            return (int)(pInnerData - pCurrData + 4);
        }
    }
}
