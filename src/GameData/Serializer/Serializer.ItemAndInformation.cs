/*
 * Converts item and information data between managed values and a RawDataPool, with one
 * Serialize/Deserialize pair per shape: a single value, an array and a List. Serialize allocates
 * space in the pool and returns its offset. Deserialize reads from that offset, fills or replaces
 * the ref argument, and returns how many bytes it consumed so a caller can step to the next
 * record. Fixed-size types are stored as a 4-byte count header followed by packed elements of a
 * constant width. The display and collection classes store a byte-size header for a single object,
 * and inside arrays and lists they put a 4-byte length tag before each element, with 0 marking
 * null. Null and empty inputs both serialize to a zero header, so they read back as a null array
 * or an emptied list.
 */
namespace GameData.Serializer
{
    using System.Collections.Generic;
    using GameData.Utilities;
    using GameData.Domains.Item;
    using GameData.Domains.Information;
    using GameData.Domains.Item.Display;

    public static partial class Serializer
    {
        /// <summary>
        /// Reads a count-prefixed block of PoisonEffects back into an array. The header's count
        /// decides the work. A positive count fills the array element by element, and tail advances
        /// by whatever each element's Deserialize reports. A zero count sets the array to null. The
        /// result is the 4-byte header plus the bytes the elements consumed, so 3 elements of 21
        /// bytes each give 4 + 63 = 67.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref PoisonEffects[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                // The caller's array is kept only when its length already equals the count;
                // otherwise a new one is made, so a 5-element array receiving 3 entries is
                // replaced rather than partly overwritten.
                if ((item == null) || (item.Length != length))
                    item = new PoisonEffects[length];

                // ptr stays at the start of the payload while tail moves forward, so tail - ptr is
                // the total payload consumed.
                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    PoisonEffects k;
                    // Each element starts from default rather than from the value already at
                    // item[i], then is filled from the buffer and stored.
                    k = default(GameData.Domains.Item.PoisonEffects);
                    tail += k.Deserialize(tail);
                    item[i] = k;
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                // A zero count yields null, not an empty array, which is also what a null or empty
                // input serializes to.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Writes a List of PoisonEffects as a count header followed by the elements packed back to
        /// back. The block is sized at 21 bytes per element, so each element's Serialize is
        /// expected to write exactly 21 bytes. ptr moves by each returned size and would leave the
        /// allocated block if a larger size came back. Returns the pool offset that Deserialize
        /// takes.
        /// </summary>
        public unsafe static int Serialize(List<PoisonEffects> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int count = item.Count;
                int byteCount = 21 * count;
                byte* ptr;
                // The fourth argument is the element count, not the byte count; it is what
                // GetPointerWithHeader later reports as length, which the reader uses as its loop
                // bound.
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    // ptr is only a write cursor here; the value returned afterwards is the offset
                    // AllocateWithHeader gave, not the cursor.
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Refills a List of PoisonEffects from a count-prefixed block. Unlike the array overload,
        /// an existing list object is kept and cleared rather than replaced, so references the
        /// caller holds to it still see the new contents. A null list is created only when the
        /// count is positive.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<PoisonEffects> item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<PoisonEffects>();

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    PoisonEffects k;
                    k = default(GameData.Domains.Item.PoisonEffects);
                    tail += k.Deserialize(tail);
                    item.Add(k);
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                // With a zero count, an existing list is emptied but left non-null and a null list
                // stays null; either way only the 4 header bytes are consumed.
                if (item != null)
                    item.Clear();

                return 4;
            }
        }

        /// <summary>
        /// Writes one PoisonsAndLevels as a fixed 18-byte record with no header, so whoever reads
        /// it must already know the type; the returned value is the record's pool offset.
        /// </summary>
        public unsafe static int Serialize(PoisonsAndLevels item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* ptr;
            int offset = dataPool.Allocate(18, &ptr);
            item.Serialize(ptr);
            return offset;
        }

        /// <summary>
        /// Reads one PoisonsAndLevels straight from the offset, with no header, into the caller's
        /// item, and returns the byte count reported by the value's own Deserialize.
        /// </summary>
        public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref PoisonsAndLevels item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        /// <summary>
        /// Writes a PoisonsAndLevels array as a count header and 18 bytes per element; 4 elements
        /// make a 72-byte payload after the header. A null or zero-length array stores an empty
        /// header instead.
        /// </summary>
        public unsafe static int Serialize(PoisonsAndLevels[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int length = item.Length;
                int byteCount = 18 * length;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Array reader for the 18-byte records. It reuses the caller's array when its length
        /// matches the header count, replaces it otherwise, and returns 4 plus the payload bytes
        /// consumed. A zero count leaves item null.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref PoisonsAndLevels[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if ((item == null) || (item.Length != length))
                    item = new PoisonsAndLevels[length];

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    PoisonsAndLevels k;
                    k = default(GameData.Domains.Item.PoisonsAndLevels);
                    tail += k.Deserialize(tail);
                    item[i] = k;
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Uses the same layout as the array overload, so a block written from a List can be read
        /// back into an array and the other way round; only the header count and the packed 18-byte
        /// records are stored.
        /// </summary>
        public unsafe static int Serialize(List<PoisonsAndLevels> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int count = item.Count;
                int byteCount = 18 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Clears and refills the caller's list, or creates one, from the header count. Each
        /// element is rebuilt from default, so nothing from the list's previous contents survives.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<PoisonsAndLevels> item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<PoisonsAndLevels>();

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    PoisonsAndLevels k;
                    k = default(GameData.Domains.Item.PoisonsAndLevels);
                    tail += k.Deserialize(tail);
                    item.Add(k);
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                if (item != null)
                    item.Clear();

                return 4;
            }
        }

        /// <summary>
        /// RefiningEffects follows the same fixed-record pattern with a width of 10 bytes and no
        /// header for a single value.
        /// </summary>
        public unsafe static int Serialize(RefiningEffects item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* ptr;
            int offset = dataPool.Allocate(10, &ptr);
            item.Serialize(ptr);
            return offset;
        }

        /// <summary>
        /// Returns the size reported by RefiningEffects.Deserialize, which a caller reading
        /// consecutive records adds to its offset.
        /// </summary>
        public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref RefiningEffects item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        /// <summary>
        /// Packs the array as 10-byte records after a count header; 3 elements need a 30-byte
        /// payload.
        /// </summary>
        public unsafe static int Serialize(RefiningEffects[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int length = item.Length;
                int byteCount = 10 * length;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Count-driven reader for RefiningEffects arrays with the same reuse rule: the array
        /// object survives only if its length equals the stored count.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref RefiningEffects[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if ((item == null) || (item.Length != length))
                    item = new RefiningEffects[length];

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    RefiningEffects k;
                    k = default(GameData.Domains.Item.RefiningEffects);
                    tail += k.Deserialize(tail);
                    item[i] = k;
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List form of the 10-byte record writer; the header stores the list's Count.
        /// </summary>
        public unsafe static int Serialize(List<RefiningEffects> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int count = item.Count;
                int byteCount = 10 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Keeps the caller's list instance, clears it, and appends one freshly read
        /// RefiningEffects per header entry; a zero count empties an existing list.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<RefiningEffects> item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<RefiningEffects>();

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    RefiningEffects k;
                    k = default(GameData.Domains.Item.RefiningEffects);
                    tail += k.Deserialize(tail);
                    item.Add(k);
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                if (item != null)
                    item.Clear();

                return 4;
            }
        }

        /// <summary>
        /// Wager is stored as a fixed 20-byte record without a header.
        /// </summary>
        public unsafe static int Serialize(Wager item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* ptr;
            int offset = dataPool.Allocate(20, &ptr);
            item.Serialize(ptr);
            return offset;
        }

        /// <summary>
        /// Fills the caller's Wager from the offset and returns the bytes consumed.
        /// </summary>
        public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Wager item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        /// <summary>
        /// Array writer for Wager: a count header, then 20 bytes per element, so 2 wagers take 40
        /// payload bytes. ptr advances by each element's reported size.
        /// </summary>
        public unsafe static int Serialize(Wager[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int length = item.Length;
                int byteCount = 20 * length;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads a Wager array; a header count of 0 sets item to null and consumes only the 4
        /// header bytes.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Wager[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if ((item == null) || (item.Length != length))
                    item = new Wager[length];

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    Wager k;
                    k = default(GameData.Domains.Item.Wager);
                    tail += k.Deserialize(tail);
                    item[i] = k;
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List writer for Wager that shares the array overload's byte layout.
        /// </summary>
        public unsafe static int Serialize(List<Wager> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int count = item.Count;
                int byteCount = 20 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Refills a Wager list in place; when the header count is positive, the list's Count ends
        /// up equal to it.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<Wager> item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<Wager>();

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    Wager k;
                    k = default(GameData.Domains.Item.Wager);
                    tail += k.Deserialize(tail);
                    item.Add(k);
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                if (item != null)
                    item.Clear();

                return 4;
            }
        }

        /// <summary>
        /// Writes one ItemDisplayData as a variable-size object. The header holds the byte size
        /// from GetSerializedSize rather than an element count. The payload is whatever
        /// item.Serialize writes, which has to fit in that size. A null item stores a zero header,
        /// the same marker Deserialize turns back into null.
        /// </summary>
        public unsafe static int Serialize(ItemDisplayData item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null)
            {
                int byteCount = item.GetSerializedSize();
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)byteCount, true);
                item.Serialize(ptr);
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads one ItemDisplayData whose header holds its byte size. An existing object is reused
        /// and overwritten, and a null one is created. The return value is the header plus that
        /// stored size, so a 30-byte object yields 34, whatever the object's Deserialize reports. A
        /// zero size sets item to null.
        /// </summary>
        public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref ItemDisplayData item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null)
                    item = new ItemDisplayData();
                item.Deserialize(ptr);
                return (4 + length);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Writes ItemDisplayData elements, any of which may be null. The layout is a count header,
        /// then for each element a 4-byte length tag, followed by the element's bytes when it is
        /// present. The first loop sizes the block exactly: for elements of 10 bytes, null and 6
        /// bytes, it is (4+10) + 4 + (4+6) = 28.
        /// </summary>
        public unsafe static int Serialize(ItemDisplayData[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int byteCount = 0;
                int length = item.Length;
                for (int i = 0; i < length; i++)
                {
                    ItemDisplayData k = item[i];
                    if (k != null)
                        byteCount += (4 + k.GetSerializedSize());
                    else
                        byteCount += 4;
                }
                byte* ptr;
                // The header carries the element count; the block's byte size comes only from the
                // sizing loop above.
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)length, false);
                for (int i = 0; i < length; i++)
                {
                    ItemDisplayData k = item[i];
                    // A null element is written as a bare 0 tag with no payload, which the reader
                    // maps back to null.
                    if (k != null)
                    {
                        // The tag slot is reserved first and filled after the element is written,
                        // because the tag records the length Serialize actually returned. The
                        // sizing pass relies on that length equalling GetSerializedSize.
                        byte* tag = ptr;
                        ptr += 4;
                        int len = k.Serialize(ptr);
                        ptr += len;
                        *(int*)tag = len;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads a tagged ItemDisplayData array. Each tag is read only to tell null (0 or less)
        /// from present, and the position then advances by the size the element's Deserialize
        /// returns, not by the tag's value. In a same-length array, existing objects are reused and
        /// overwritten and missing ones are created; 0 tags set the slot to null.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref ItemDisplayData[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                // A length mismatch replaces the array with one of all-null slots, so every
                // present element is then built fresh.
                if ((item == null) || (item.Length != length))
                    item = new ItemDisplayData[length];

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    int tag = *(int*)tail;
                    tail += 4;
                    if (tag > 0)
                    {
                        ItemDisplayData k = item[i];
                        if (k != null)
                            tail += k.Deserialize(tail);
                        else
                        {
                            k = new ItemDisplayData();
                            tail += k.Deserialize(tail);
                            item[i] = k;
                        }
                    }
                    else
                        item[i] = null;
                }
                // Consumed bytes are the header plus all tags and payloads, e.g. 4 + 28 = 32 for
                // the three-element example in the writer.
                return (int)(4 + (tail - ptr));
            }
            else
            {
                // A zero count discards the caller's array entirely.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List form of the tagged writer, with the same sizing pass, per-element length tags and 0
        /// tags for null entries.
        /// </summary>
        public unsafe static int Serialize(List<ItemDisplayData> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int byteCount = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    ItemDisplayData k = item[i];
                    if (k != null)
                        byteCount += (4 + k.GetSerializedSize());
                    else
                        byteCount += 4;
                }
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)count, false);
                for (int i = 0; i < count; i++)
                {
                    ItemDisplayData k = item[i];
                    if (k != null)
                    {
                        byte* tag = ptr;
                        ptr += 4;
                        int len = k.Serialize(ptr);
                        ptr += len;
                        *(int*)tag = len;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Updates a List of ItemDisplayData in place so existing element objects can be reused.
        /// Entries past the stored count are removed first. Each index that existed before is then
        /// overwritten or set to null, and indices beyond the old count are appended. With an old
        /// list of 5 and a stored count of 3, two trailing entries go and all three remaining
        /// objects are reused. With an old list of 2 and a count of 4, two new entries are added.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<ItemDisplayData> item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null)
                    item = new List<ItemDisplayData>();

                // listCount is taken before trimming; since i stays below length, any i that is
                // also below listCount names a slot that still exists after RemoveRange.
                int listCount = item.Count;
                if (length < listCount)
                    item.RemoveRange(length, listCount - length);

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    int tag = *(int*)tail;
                    tail += 4;
                    if (tag > 0)
                    {
                        if (i < listCount)
                        {
                            ItemDisplayData k = item[i];
                            if (k != null)
                                tail += k.Deserialize(tail);
                            else
                            {
                                k = new ItemDisplayData();
                                tail += k.Deserialize(tail);
                                item[i] = k;
                            }
                        }
                        else
                        {
                            // Positions at or past the old count are always new objects, appended
                            // in order.
                            ItemDisplayData k = new ItemDisplayData();
                            tail += k.Deserialize(tail);
                            item.Add(k);
                        }
                    }
                    else
                    {
                        // Null entries keep the list's positions in step with the stored order, so
                        // the list ends with exactly length entries.
                        if (i < listCount)
                            item[i] = null;
                        else
                            item.Add(null);
                    }
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                // A zero count empties an existing list but keeps the instance.
                if (item != null)
                    item.Clear();

                return 4;
            }
        }

        /// <summary>
        /// SkillBookPageDisplayData uses the same size-headed single-object layout as
        /// ItemDisplayData: the header is the byte size and a null item stores 0.
        /// </summary>
        public unsafe static int Serialize(SkillBookPageDisplayData item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null)
            {
                int byteCount = item.GetSerializedSize();
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)byteCount, true);
                item.Serialize(ptr);
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reuses or creates the object and returns 4 plus the stored size; a zero size sets item
        /// to null.
        /// </summary>
        public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref SkillBookPageDisplayData item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null)
                    item = new SkillBookPageDisplayData();
                item.Deserialize(ptr);
                return (4 + length);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Tagged array writer for SkillBookPageDisplayData: a sizing pass, a count header, then a
        /// length tag before each present element and a 0 tag for each null one. Two present
        /// elements of 8 bytes and one null need (4+8)*2 + 4 = 28 bytes.
        /// </summary>
        public unsafe static int Serialize(SkillBookPageDisplayData[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int byteCount = 0;
                int length = item.Length;
                for (int i = 0; i < length; i++)
                {
                    SkillBookPageDisplayData k = item[i];
                    if (k != null)
                        byteCount += (4 + k.GetSerializedSize());
                    else
                        byteCount += 4;
                }
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    SkillBookPageDisplayData k = item[i];
                    if (k != null)
                    {
                        // The tag is filled in with the length Serialize returned once the element
                        // has been written.
                        byte* tag = ptr;
                        ptr += 4;
                        int len = k.Serialize(ptr);
                        ptr += len;
                        *(int*)tag = len;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Tagged array reader. Tags only decide null versus present, and tail moves by each
        /// element's reported size. An array of matching length keeps its element objects.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref SkillBookPageDisplayData[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if ((item == null) || (item.Length != length))
                    item = new SkillBookPageDisplayData[length];

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    int tag = *(int*)tail;
                    tail += 4;
                    if (tag > 0)
                    {
                        SkillBookPageDisplayData k = item[i];
                        if (k != null)
                            tail += k.Deserialize(tail);
                        else
                        {
                            k = new SkillBookPageDisplayData();
                            tail += k.Deserialize(tail);
                            item[i] = k;
                        }
                    }
                    else
                        item[i] = null;
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List form of the SkillBookPageDisplayData writer; its byte layout matches the array
        /// overload.
        /// </summary>
        public unsafe static int Serialize(List<SkillBookPageDisplayData> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int byteCount = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    SkillBookPageDisplayData k = item[i];
                    if (k != null)
                        byteCount += (4 + k.GetSerializedSize());
                    else
                        byteCount += 4;
                }
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    SkillBookPageDisplayData k = item[i];
                    if (k != null)
                    {
                        byte* tag = ptr;
                        ptr += 4;
                        int len = k.Serialize(ptr);
                        ptr += len;
                        *(int*)tag = len;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// In-place list reader that trims to the stored count, reuses surviving objects, fills
        /// null slots with new ones, appends past the old count and writes null for 0 tags.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<SkillBookPageDisplayData> item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null)
                    item = new List<SkillBookPageDisplayData>();

                int listCount = item.Count;
                // Trimming first keeps the later index checks valid, since the loop only writes
                // indices below length.
                if (length < listCount)
                    item.RemoveRange(length, listCount - length);

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    int tag = *(int*)tail;
                    tail += 4;
                    if (tag > 0)
                    {
                        if (i < listCount)
                        {
                            SkillBookPageDisplayData k = item[i];
                            if (k != null)
                                tail += k.Deserialize(tail);
                            else
                            {
                                k = new SkillBookPageDisplayData();
                                tail += k.Deserialize(tail);
                                item[i] = k;
                            }
                        }
                        else
                        {
                            SkillBookPageDisplayData k = new SkillBookPageDisplayData();
                            tail += k.Deserialize(tail);
                            item.Add(k);
                        }
                    }
                    else
                    {
                        if (i < listCount)
                            item[i] = null;
                        else
                            item.Add(null);
                    }
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                if (item != null)
                    item.Clear();

                return 4;
            }
        }

        /// <summary>
        /// NormalInformation is a fixed 3-byte record with no header.
        /// </summary>
        public unsafe static int Serialize(NormalInformation item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* ptr;
            int offset = dataPool.Allocate(3, &ptr);
            item.Serialize(ptr);
            return offset;
        }

        /// <summary>
        /// Returns the bytes NormalInformation.Deserialize consumed from the offset.
        /// </summary>
        public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref NormalInformation item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        /// <summary>
        /// Count header followed by 3 bytes per element; 5 entries take 15 payload bytes.
        /// </summary>
        public unsafe static int Serialize(NormalInformation[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int length = item.Length;
                int byteCount = 3 * length;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads NormalInformation records by header count. The array is replaced when its length
        /// differs and set to null for a count of 0.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref NormalInformation[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if ((item == null) || (item.Length != length))
                    item = new NormalInformation[length];

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    NormalInformation k;
                    k = default(GameData.Domains.Information.NormalInformation);
                    tail += k.Deserialize(tail);
                    item[i] = k;
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List writer sharing the 3-byte-per-element layout of the array overload.
        /// </summary>
        public unsafe static int Serialize(List<NormalInformation> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int count = item.Count;
                int byteCount = 3 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Clears and refills the caller's list from the stored records, keeping the list instance.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<NormalInformation> item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<NormalInformation>();

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    NormalInformation k;
                    k = default(GameData.Domains.Information.NormalInformation);
                    tail += k.Deserialize(tail);
                    item.Add(k);
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                if (item != null)
                    item.Clear();

                return 4;
            }
        }

        /// <summary>
        /// NormalInformationCollection is a variable-size object: its header stores the byte size
        /// from GetSerializedSize, and null stores 0.
        /// </summary>
        public unsafe static int Serialize(NormalInformationCollection item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null)
            {
                int byteCount = item.GetSerializedSize();
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)byteCount, true);
                item.Serialize(ptr);
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads a size-headed NormalInformationCollection, reusing an existing object, and returns
        /// the header plus the stored size.
        /// </summary>
        public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref NormalInformationCollection item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null)
                    item = new NormalInformationCollection();
                item.Deserialize(ptr);
                return (4 + length);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Tagged array writer for NormalInformationCollection. It sizes the block in one pass and
        /// writes it in a second, with a length tag before each present element.
        /// </summary>
        public unsafe static int Serialize(NormalInformationCollection[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int byteCount = 0;
                int length = item.Length;
                for (int i = 0; i < length; i++)
                {
                    NormalInformationCollection k = item[i];
                    if (k != null)
                        byteCount += (4 + k.GetSerializedSize());
                    else
                        byteCount += 4;
                }
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    NormalInformationCollection k = item[i];
                    if (k != null)
                    {
                        byte* tag = ptr;
                        ptr += 4;
                        int len = k.Serialize(ptr);
                        ptr += len;
                        *(int*)tag = len;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Tagged array reader for NormalInformationCollection; a tag of 0 or less yields a null
        /// slot, and no payload follows it.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref NormalInformationCollection[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if ((item == null) || (item.Length != length))
                    item = new NormalInformationCollection[length];

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    int tag = *(int*)tail;
                    tail += 4;
                    if (tag > 0)
                    {
                        NormalInformationCollection k = item[i];
                        if (k != null)
                            tail += k.Deserialize(tail);
                        else
                        {
                            k = new NormalInformationCollection();
                            tail += k.Deserialize(tail);
                            item[i] = k;
                        }
                    }
                    else
                        item[i] = null;
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List writer with the same tagged layout as the array form.
        /// </summary>
        public unsafe static int Serialize(List<NormalInformationCollection> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int byteCount = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    NormalInformationCollection k = item[i];
                    if (k != null)
                        byteCount += (4 + k.GetSerializedSize());
                    else
                        byteCount += 4;
                }
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    NormalInformationCollection k = item[i];
                    if (k != null)
                    {
                        byte* tag = ptr;
                        ptr += 4;
                        int len = k.Serialize(ptr);
                        ptr += len;
                        *(int*)tag = len;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// In-place list reader for NormalInformationCollection, using the same trim, reuse and
        /// append steps as the other display-data lists.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<NormalInformationCollection> item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null)
                    item = new List<NormalInformationCollection>();

                int listCount = item.Count;
                if (length < listCount)
                    item.RemoveRange(length, listCount - length);

                byte* tail = ptr;
                for (int i = 0; i < length; i++)
                {
                    int tag = *(int*)tail;
                    tail += 4;
                    if (tag > 0)
                    {
                        if (i < listCount)
                        {
                            NormalInformationCollection k = item[i];
                            if (k != null)
                                tail += k.Deserialize(tail);
                            else
                            {
                                k = new NormalInformationCollection();
                                tail += k.Deserialize(tail);
                                item[i] = k;
                            }
                        }
                        else
                        {
                            NormalInformationCollection k = new NormalInformationCollection();
                            tail += k.Deserialize(tail);
                            item.Add(k);
                        }
                    }
                    else
                    {
                        // Writing null by index or by Add keeps the list's length equal to the
                        // stored count.
                        if (i < listCount)
                            item[i] = null;
                        else
                            item.Add(null);
                    }
                }
                return (int)(4 + (tail - ptr));
            }
            else
            {
                if (item != null)
                    item.Clear();

                return 4;
            }
        }

        /// <summary>
        /// SecretInformationCharacterData is written as a fixed 12-byte record without a header.
        /// </summary>
        public unsafe static int Serialize(SecretInformationCharacterData item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* ptr;
            int offset = dataPool.Allocate(12, &ptr);
            item.Serialize(ptr);
            return offset;
        }

        /// <summary>
        /// Fills the caller's value from the offset and returns the consumed size.
        /// </summary>
        public unsafe static int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref SecretInformationCharacterData item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        /// <summary>
        /// Count header then 12 bytes per element, so 3 records take a 36-byte payload.
        /// </summary>
        public unsafe static int Serialize(SecretInformationCharacterData[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int length = item.Length;
                int byteCount = 12 * length;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(byteCount, &ptr, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }
                return offset;
            }
            else
                return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>
        /// Reads SecretInformationCharacterData records by header count. When the caller's array
        /// already has that length, the array is kept and Deserialize is called on each of its
        /// elements. Otherwise a new array is built, and each slot gets a newly constructed element
        /// filled from the buffer. A zero count sets item to null.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref SecretInformationCharacterData[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                byte* tail = ptr;
                if ((item != null) && (item.Length == length))
                {
                    for (int i = 0; i < length; i++)
                    {
                        SecretInformationCharacterData k = item[i];
                        tail += k.Deserialize(tail);
                    }
                }
                else
                {
                    item = new SecretInformationCharacterData[length];
                    for (int i = 0; i < length; i++)
                    {
                        SecretInformationCharacterData k = new SecretInformationCharacterData();
                        tail += k.Deserialize(tail);
                        item[i] = k;
                    }
                }
                // As in the other readers, the size is the 4 header bytes plus all payload bytes
                // consumed, e.g. 4 + 24 = 28 for two 12-byte records.
                return (int)(4 + (tail - ptr));
            }
            else
            {
                item = null;
                return 4;
            }
        }
    }
}
