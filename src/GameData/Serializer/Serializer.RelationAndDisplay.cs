/*
 * Converts character relation and display data between in-memory objects and a RawDataPool buffer,
 * with Serialize and Deserialize overloads for single values, arrays and Lists of several types.
 * Fixed-size records are written back to back behind a 4-byte count header. Variable-size objects
 * carry a byte-size header when stored alone; in collections, each element instead gets its own
 * 4-byte length prefix, where 0 means null. Serialize returns the pool offset where the data
 * starts, and Deserialize reads from that offset and returns how many bytes it consumed, so
 * callers can step through consecutive records. Empty or null input is written as a header holding
 * 0, which the readers turn into a null array or an emptied List.
 */
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Utilities;

namespace GameData.Serializer
{
    public static partial class Serializer
    {
        /// <summary>
        /// Writes a count header followed by each bonus, back to back. The allocation is sized at 4
        /// bytes per element, so each SkillQualificationBonus.Serialize must write exactly 4 bytes
        /// and return 4; its return value moves pData to the next slot. For 3 bonuses the payload
        /// is 12 bytes and the header holds 3.
        /// </summary>
        public unsafe static int Serialize(List<SkillQualificationBonus> item, RawDataPool dataPool)
        {
            const int ElementSize = 4;
            // A null list and an empty list take the same path and produce identical output, so a
            // reader cannot tell which one was written.
            if (item != null && item.Count > 0)
            {
                var elementCount = item.Count;
                var dataSize = ElementSize * elementCount;
                var pData = (byte*)0;
                // The header stores the element count, not the byte size; Deserialize uses it to
                // know how many records to read.
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }
            else
            {
                // Writes only a header holding 0, which every Deserialize overload here reads as
                // "nothing stored".
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Reads the count header at offset and rebuilds the list into the caller's List instance,
        /// creating one only when it is null. Returns the header plus the bytes consumed, so the
        /// caller can step past this record in the pool.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<SkillQualificationBonus> item)
        {
            // Despite its name, this constant is added below as the 4-byte count header length,
            // the same 4 that the other Deserialize overloads use as a literal.
            const int ElementSize = 4;
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item != null)
                {
                    // Clearing rather than replacing keeps the caller's List reference valid for
                    // any other code holding it.
                    item.Clear();
                }
                else
                {
                    item = new List<SkillQualificationBonus>();
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    // Each bonus is constructed fresh, so no element objects from the list's
                    // previous contents are reused.
                    SkillQualificationBonus tempItem = new SkillQualificationBonus();;
                    // Advancing by the element's own return value keeps pData aligned with
                    // whatever each record actually consumed.
                    pData += tempItem.Deserialize(pData);
                    item.Add(tempItem);
                }
                // Example: a count of 3 with 4-byte records gives 4 + 12 = 16 bytes consumed.
                return ElementSize + (int)(pData - originPos);
            }
            else
            {
                // On an empty record, a null list stays null and an existing list is emptied; this
                // overload never sets the list to null.
                if (item != null)
                {
                    item.Clear();
                }
                return ElementSize;
            }
        }

        #region Unmanaged_Struct
        /// <summary>
        /// 使用的时候考虑一下GameData.Serializer.OptimizedSerialization.cs里是否已经定义了
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Relation.RelationKey item, RawDataPool dataPool)
        {
            // Writes the key with no header, so a reader must already know that exactly one
            // fixed-size key sits at this offset.
            byte* pData;
            // Allocate reserves exactly 8 bytes, so RelationKey.Serialize must not write more than
            // that.
            var offset = dataPool.Allocate(8, &pData);
            item.Serialize(pData);
            return offset;
        }

        /// <summary>
        /// 使用的时候考虑一下GameData.Serializer.OptimizedSerialization.cs里是否已经定义了
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Relation.RelationKey item)
        {
            // With no header present, the byte count returned comes entirely from
            // RelationKey.Deserialize.
            var pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }

        /// <summary>
        /// 使用的时候考虑一下GameData.Serializer.OptimizedSerialization.cs里是否已经定义了
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Relation.RelationKey[] item, RawDataPool dataPool)
        {
            // Each RelationKey takes 8 bytes here; 4 keys give a 32-byte payload after the count
            // header.
            const int ElementSize = 8;
            if (item != null && item.Length != 0)
            {
                var elementCount = item.Length;
                var dataSize = ElementSize * elementCount;
                var pData = (byte*)0;
                // The header holds the element count; the sum of the Serialize return values must
                // equal dataSize, or writes run past the reserved block.
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }
            else
            {
                // A null or empty array becomes a 0 header, which the matching Deserialize turns
                // back into null.
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// 使用的时候考虑一下GameData.Serializer.OptimizedSerialization.cs里是否已经定义了
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Relation.RelationKey[] item)
        {
            uint count;
            // Reads the 4-byte count header and gets a pointer to the first key just after it.
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                // The caller's array is reused only when its length equals the stored count;
                // otherwise a new array replaces it, so callers must read the ref argument back
                // after the call.
                if (item == null || item.Length != elementCount)
                {
                    item = new Domains.Character.Relation.RelationKey[elementCount];
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    // A default key is filled from the buffer and then copied into the slot,
                    // overwriting whatever a reused array held there.
                    Domains.Character.Relation.RelationKey tempItem = default;
                    pData += tempItem.Deserialize(pData);
                    item[i] = tempItem;
                }
                // Header plus 8 bytes per key; for example, 2 keys return 4 + 16 = 20.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                // Array overloads set the reference to null on empty input, while the List
                // overloads only clear.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// 使用的时候考虑一下GameData.Serializer.OptimizedSerialization.cs里是否已经定义了
        /// </summary>
        public unsafe static int Serialize(List<Domains.Character.Relation.RelationKey> item, RawDataPool dataPool)
        {
            // Uses the same 8-byte records and count header as the array overload, so the array
            // and List readers accept each other's output.
            const int ElementSize = 8;
            if (item != null && item.Count > 0)
            {
                var elementCount = item.Count;
                var dataSize = ElementSize * elementCount;
                var pData = (byte*)0;
                // The header again stores the element count, which is also what the List reader
                // loops over.
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// 使用的时候考虑一下GameData.Serializer.OptimizedSerialization.cs里是否已经定义了
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<Domains.Character.Relation.RelationKey> item)
        {
            uint count;
            // Reads the count header and gets a pointer to the first 8-byte key.
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item != null)
                {
                    // The list is emptied before refilling, so old keys never survive even when
                    // the new count is smaller.
                    item.Clear();
                }
                else
                {
                    item = new List<Domains.Character.Relation.RelationKey>();
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    // Keys are read into a fresh default value and appended, so list order matches
                    // the stored order.
                    Domains.Character.Relation.RelationKey tempItem = default;
                    pData += tempItem.Deserialize(pData);
                    item.Add(tempItem);
                }
                // Header plus consumed bytes; 5 keys give 4 + 40 = 44.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                // Empty input leaves a null list null and empties an existing one.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }

        #endregion
        #region Class

        /// <summary>
        /// Writes a Genealogy whose size varies. GetSerializedSize is called first to size the
        /// allocation exactly, and the header here stores that byte size rather than an element
        /// count.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Relation.RelationTree.Genealogy item, RawDataPool dataPool)
        {
            if (item != null)
            {
                // GetSerializedSize must match what Serialize writes, because the buffer is sized
                // from it and Serialize's return value is ignored.
                var dataSize = item.GetSerializedSize();
                var pData = (byte*)0;
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)dataSize);
                item.Serialize(pData);
                return offset;
            }
            else
            {
                // A null Genealogy becomes a header of 0, the same output that an object
                // serializing to zero bytes would give.
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Reads the byte-size header. A non-zero size is deserialized into the caller's object,
        /// which is created first if null; the returned length comes from the header, not from
        /// Genealogy.Deserialize.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Relation.RelationTree.Genealogy item)
        {
            uint dataSize;
            var pData = dataPool.GetPointerWithHeader(offset, &dataSize);
            if (dataSize > 0)
            {
                if (item == null)
                {
                    item = new Domains.Character.Relation.RelationTree.Genealogy();
                }
                item.Deserialize(pData);
                // Example: a 40-byte Genealogy returns 44, header included.
                return 4 + (int)dataSize;
            }
            else
            {
                // A zero size means the writer had null, so the reference is cleared to match.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Works in two passes: the first sums the sizes so one exact allocation can be made, and
        /// the second writes each element behind its own 4-byte length prefix. Example: [A of 10
        /// bytes, null, B of 6 bytes] gives 14 + 4 + 10 = 28 bytes of payload with a header of 3.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Relation.RelationTree.Genealogy[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                var dataSize = 0;
                var elementCount = (int)(item.Length);
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        // A non-null element costs its own size plus a 4-byte prefix; a null
                        // element costs only the prefix.
                        dataSize += 4 + data.GetSerializedSize();
                    }
                    else
                    {
                        dataSize += 4;
                    }
                }
                var pData = (byte*)0;
                // The header holds the element count, not the byte total, so the reader knows how
                // many length prefixes to walk.
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        // The prefix slot is reserved before the element is written and filled in
                        // afterwards with the byte count that Serialize actually returned.
                        var pSize = pData;
                        pData += 4;
                        var elementSize = data.Serialize(pData);
                        // pData now points past the element, and the next statement writes the
                        // length back into the slot reserved above.
                        pData += elementSize;
                        *((int*)pSize) = elementSize;
                    }
                    else
                    {
                        *((int*)pData) = 0;
                        // A zero prefix marks a null element, which the reader maps back to null.
                        pData += 4;
                    }
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Walks the stored count of length-prefixed elements, reusing the caller's array when its
        /// length matches and keeping non-null element objects already in it.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Relation.RelationTree.Genealogy[] item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                // A length mismatch replaces the whole array, so previously held elements are
                // dropped and new ones are created below.
                if (item == null || item.Length != elementCount)
                {
                    item = new Domains.Character.Relation.RelationTree.Genealogy[elementCount];
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    // The stored length is only tested against zero; pData then advances by what
                    // the element's Deserialize returns, so that method must consume exactly the
                    // stored length to keep later elements aligned.
                    var elementSize = *((int*)pData);
                    pData += 4;
                    // An element that serialized to 0 bytes cannot be told apart from null and
                    // comes back as null.
                    if (elementSize > 0)
                    {
                        var data = item[i];
                        if (data != null)
                        {
                            // Existing element objects are overwritten in place, so references
                            // held elsewhere see the new data.
                            pData += data.Deserialize(pData);
                        }
                        else
                        {
                            // A slot that was null, or belongs to a freshly allocated array, gets
                            // a new Genealogy before reading.
                            data = new Domains.Character.Relation.RelationTree.Genealogy();
                            pData += data.Deserialize(pData);
                            item[i] = data;
                        }
                    }
                    else
                    {
                        item[i] = null;
                    }
                }
                // The consumed size includes every prefix: the 28-byte example above returns 32
                // with the header.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Same layout as the Genealogy array overload: a count header, then for each element a
        /// 4-byte length prefix followed by its bytes, with 0 for null.
        /// </summary>
        public unsafe static int Serialize(List<Domains.Character.Relation.RelationTree.Genealogy> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                var dataSize = 0;
                var elementCount = item.Count;
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        // Example: elements of 12 and 20 bytes plus a null give 16 + 24 + 4 = 44
                        // bytes of payload.
                        dataSize += 4 + data.GetSerializedSize();
                    }
                    else
                    {
                        dataSize += 4;
                    }
                }
                var pData = (byte*)0;
                // One allocation covers every prefix and element, so the second pass must write
                // exactly what the first pass summed.
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        // The length prefix is written after the element because its byte count is
                        // known only once Serialize returns.
                        var pSize = pData;
                        pData += 4;
                        var elementSize = data.Serialize(pData);
                        pData += elementSize;
                        *((int*)pSize) = elementSize;
                    }
                    else
                    {
                        *((int*)pData) = 0;
                        // Null entries are kept as zero-length slots, so positions are preserved.
                        pData += 4;
                    }
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Updates the caller's list in place, trimming extra entries, reusing existing Genealogy
        /// objects at matching indices and appending the rest. Returns the header plus all prefixes
        /// and element bytes read.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<Domains.Character.Relation.RelationTree.Genealogy> item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item == null)
                {
                    item = new List<Domains.Character.Relation.RelationTree.Genealogy>();
                }
                var listCount = item.Count;
                // When the list is longer than the stored count, the tail is removed so the final
                // Count equals the stored count.
                if (elementCount < listCount)
                {
                    // Example: a list of 5 with a stored count of 3 loses indices 3 and 4.
                    // listCount keeps the old value 5, which is harmless because i never reaches
                    // 3.
                    item.RemoveRange(elementCount, listCount - elementCount);
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    var elementSize = *((int*)pData);
                    pData += 4;
                    if (elementSize > 0)
                    {
                        // Indices below the list's original length reuse existing slots; later
                        // ones are appended in order. Example: a list of 2 with a count of 4 has
                        // slots 0 and 1 overwritten and 2 and 3 appended.
                        if (i < listCount)
                        {
                            var data = item[i];
                            if (data != null)
                            {
                                // Reused objects are deserialized in place, so other holders of
                                // those references see the new values.
                                pData += data.Deserialize(pData);
                            }
                            else
                            {
                                data = new Domains.Character.Relation.RelationTree.Genealogy();
                                pData += data.Deserialize(pData);
                                item[i] = data;
                            }
                        }
                        else
                        {
                            Domains.Character.Relation.RelationTree.Genealogy tempItem = new Domains.Character.Relation.RelationTree.Genealogy();
                            pData += tempItem.Deserialize(pData);
                            item.Add(tempItem);
                        }
                    }
                    else
                    {
                        // Null entries are written into the slot or appended, so list indices line
                        // up with the stored positions.
                        if (i < listCount)
                        {
                            item[i] = null;
                        }
                        else
                        {
                            item.Add(null);
                        }
                    }
                }
                // The total covers the count header, every 4-byte prefix and every element's
                // consumed bytes.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                // Empty input leaves a null list null and empties an existing one.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }
        /// <summary>
        /// Writes an AvatarRelatedData as a fixed 84-byte block with no header and no null check.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Display.AvatarRelatedData item, RawDataPool dataPool)
        {
            byte* pData;
            // The 84-byte reservation must match what AvatarRelatedData.Serialize writes.
            var offset = dataPool.Allocate(84, &pData);
            item.Serialize(pData);
            return offset;
        }
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.AvatarRelatedData item)
        {
            // With no header, the bytes consumed come from AvatarRelatedData.Deserialize alone.
            var pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }

        public unsafe static int Serialize(Domains.Character.Display.AvatarRelatedData[] item, RawDataPool dataPool)
        {
            // Each record is 84 bytes; 2 elements give a 168-byte payload after the count header.
            const int ElementSize = 84;
            if (item != null && item.Length != 0)
            {
                var elementCount = item.Length;
                var dataSize = ElementSize * elementCount;
                var pData = (byte*)0;
                // The header stores the element count; each element's Serialize must return 84 to
                // stay inside the block.
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.AvatarRelatedData[] item)
        {
            uint count;
            // Reads the count header and points at the first 84-byte record.
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                var originPos = pData;
                // When the array length matches, Deserialize is called on each element already in
                // the array instead of allocating new ones; otherwise a fresh array of newly
                // constructed elements replaces the reference.
                if (item != null && item.Length == elementCount)
                {
                    for (int i = 0; i < elementCount; ++i)
                    {
                        var data = item[i];
                        pData += data.Deserialize(pData);
                    }
                }
                else
                {
                    item = new Domains.Character.Display.AvatarRelatedData[elementCount];
                    for (int i = 0; i < elementCount; ++i)
                    {
                        Domains.Character.Display.AvatarRelatedData tempItem = new Domains.Character.Display.AvatarRelatedData();
                        pData += tempItem.Deserialize(pData);
                        item[i] = tempItem;
                    }
                }
                // Header plus consumed bytes; 2 records give 4 + 168 = 172.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                // Empty input clears the array reference to null.
                item = null;
                return 4;
            }
        }

        public unsafe static int Serialize(List<Domains.Character.Display.AvatarRelatedData> item, RawDataPool dataPool)
        {
            // Same 84-byte records and count header as the array overload, so the two formats are
            // interchangeable.
            const int ElementSize = 84;
            if (item != null && item.Count > 0)
            {
                var elementCount = item.Count;
                var dataSize = ElementSize * elementCount;
                var pData = (byte*)0;
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Rebuilds into the caller's list: trims any surplus, calls Deserialize on the existing
        /// elements at matching indices and appends new ones past the old length.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<Domains.Character.Display.AvatarRelatedData> item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item == null)
                {
                    item = new List<Domains.Character.Display.AvatarRelatedData>();
                }
                var listCount = item.Count;
                if (elementCount < listCount)
                {
                    // Example: a list of 4 with a count of 1 keeps only index 0; listCount still
                    // reads 4, but i stays below 1.
                    item.RemoveRange(elementCount, listCount - elementCount);
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    // Only slots that existed before the call are reused; reading item[i] for a
                    // later index would fall past the list's end.
                    if (i < listCount)
                    {
                        var data = item[i];
                        pData += data.Deserialize(pData);
                    }
                    else
                    {
                        Domains.Character.Display.AvatarRelatedData tempItem = new Domains.Character.Display.AvatarRelatedData();
                        pData += tempItem.Deserialize(pData);
                        item.Add(tempItem);
                    }
                }
                // Header plus consumed bytes, for example 4 + 3 × 84 = 256 for three records.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                // Empty input leaves a null list null and empties an existing one.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }
        /// <summary>
        /// Writes a CharacterAttributeDisplayData as a fixed 92-byte block with no header and no
        /// null check.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Display.CharacterAttributeDisplayData item, RawDataPool dataPool)
        {
            byte* pData;
            var offset = dataPool.Allocate(92, &pData);
            item.Serialize(pData);
            return offset;
        }
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharacterAttributeDisplayData item)
        {
            // The bytes consumed come from CharacterAttributeDisplayData.Deserialize, since no
            // header is stored.
            var pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }

        public unsafe static int Serialize(Domains.Character.Display.CharacterAttributeDisplayData[] item, RawDataPool dataPool)
        {
            // Each record is 92 bytes; 3 elements give 276 bytes after the count header.
            const int ElementSize = 92;
            if (item != null && item.Length != 0)
            {
                var elementCount = item.Length;
                var dataSize = ElementSize * elementCount;
                var pData = (byte*)0;
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Reads the count header, then either deserializes into the existing elements when the
        /// array length matches or builds a new array of fresh elements.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharacterAttributeDisplayData[] item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                var originPos = pData;
                // A length mismatch discards the caller's array, so the ref argument must be read
                // back afterwards.
                if (item != null && item.Length == elementCount)
                {
                    for (int i = 0; i < elementCount; ++i)
                    {
                        var data = item[i];
                        pData += data.Deserialize(pData);
                    }
                }
                else
                {
                    item = new Domains.Character.Display.CharacterAttributeDisplayData[elementCount];
                    for (int i = 0; i < elementCount; ++i)
                    {
                        Domains.Character.Display.CharacterAttributeDisplayData tempItem = new Domains.Character.Display.CharacterAttributeDisplayData();
                        pData += tempItem.Deserialize(pData);
                        item[i] = tempItem;
                    }
                }
                // Header plus consumed bytes; 3 records give 4 + 276 = 280.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        public unsafe static int Serialize(List<Domains.Character.Display.CharacterAttributeDisplayData> item, RawDataPool dataPool)
        {
            // Same 92-byte records and count header as the array overload.
            const int ElementSize = 92;
            if (item != null && item.Count > 0)
            {
                var elementCount = item.Count;
                var dataSize = ElementSize * elementCount;
                var pData = (byte*)0;
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Trims surplus entries, calls Deserialize on the existing elements at matching indices
        /// and appends newly constructed ones for indices past the original length.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<Domains.Character.Display.CharacterAttributeDisplayData> item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item == null)
                {
                    item = new List<Domains.Character.Display.CharacterAttributeDisplayData>();
                }
                var listCount = item.Count;
                if (elementCount < listCount)
                {
                    // Removing the tail first keeps the final Count equal to the stored count.
                    item.RemoveRange(elementCount, listCount - elementCount);
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    if (i < listCount)
                    {
                        var data = item[i];
                        pData += data.Deserialize(pData);
                    }
                    else
                    {
                        Domains.Character.Display.CharacterAttributeDisplayData tempItem = new Domains.Character.Display.CharacterAttributeDisplayData();
                        pData += tempItem.Deserialize(pData);
                        item.Add(tempItem);
                    }
                }
                // Returns the count header plus every record consumed.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                // Empty input empties an existing list but leaves a null one null.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }
        /// <summary>
        /// Writes a variable-size CharacterDisplayData behind a byte-size header; GetSerializedSize
        /// must match what Serialize writes, since Serialize's return value is ignored.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Display.CharacterDisplayData item, RawDataPool dataPool)
        {
            if (item != null)
            {
                var dataSize = item.GetSerializedSize();
                var pData = (byte*)0;
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)dataSize);
                item.Serialize(pData);
                return offset;
            }
            else
            {
                // A null object is stored as a 0 header and read back as null.
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Reads the byte-size header; a non-zero size fills the caller's object, created if null,
        /// and the return value is 4 plus that size.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharacterDisplayData item)
        {
            uint dataSize;
            var pData = dataPool.GetPointerWithHeader(offset, &dataSize);
            if (dataSize > 0)
            {
                if (item == null)
                {
                    item = new Domains.Character.Display.CharacterDisplayData();
                }
                item.Deserialize(pData);
                // Example: a 120-byte record returns 124 regardless of what
                // CharacterDisplayData.Deserialize reports.
                return 4 + (int)dataSize;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Same length-prefixed layout as the Genealogy array overload: the first pass sums 4 plus
        /// each element's size (4 for a null), and the second pass writes the prefixes and
        /// elements.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Display.CharacterDisplayData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                var dataSize = 0;
                var elementCount = (int)(item.Length);
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        dataSize += 4 + data.GetSerializedSize();
                    }
                    else
                    {
                        dataSize += 4;
                    }
                }
                var pData = (byte*)0;
                // False is passed as a fourth argument to AllocateWithHeader here, which the
                // Genealogy and CharacterSamsaraData overloads omit.
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount, false);
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        // The prefix slot is reserved first and filled in once the element's
                        // actual byte count is known.
                        var pSize = pData;
                        pData += 4;
                        var elementSize = data.Serialize(pData);
                        pData += elementSize;
                        *((int*)pSize) = elementSize;
                    }
                    else
                    {
                        *((int*)pData) = 0;
                        // A zero prefix records a null element.
                        pData += 4;
                    }
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Walks the stored count of length-prefixed elements, reusing the caller's array and its
        /// non-null objects when the length matches.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharacterDisplayData[] item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item == null || item.Length != elementCount)
                {
                    item = new Domains.Character.Display.CharacterDisplayData[elementCount];
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    // The stored length is checked only for zero; each element's Deserialize must
                    // consume exactly that many bytes to keep the next prefix aligned.
                    var elementSize = *((int*)pData);
                    pData += 4;
                    if (elementSize > 0)
                    {
                        var data = item[i];
                        if (data != null)
                        {
                            pData += data.Deserialize(pData);
                        }
                        else
                        {
                            data = new Domains.Character.Display.CharacterDisplayData();
                            pData += data.Deserialize(pData);
                            item[i] = data;
                        }
                    }
                    else
                    {
                        // A zero prefix, whether written for null or for an empty element, yields
                        // null.
                        item[i] = null;
                    }
                }
                // The total includes the header and every 4-byte prefix.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List counterpart of the array overload, with the same layout and the same false argument
        /// passed to AllocateWithHeader.
        /// </summary>
        public unsafe static int Serialize(List<Domains.Character.Display.CharacterDisplayData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                var dataSize = 0;
                var elementCount = item.Count;
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        dataSize += 4 + data.GetSerializedSize();
                    }
                    else
                    {
                        dataSize += 4;
                    }
                }
                var pData = (byte*)0;
                // One exact block covers all prefixes and element bytes summed in the first pass.
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount, false);
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        var pSize = pData;
                        pData += 4;
                        var elementSize = data.Serialize(pData);
                        pData += elementSize;
                        *((int*)pSize) = elementSize;
                    }
                    else
                    {
                        *((int*)pData) = 0;
                        pData += 4;
                    }
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Updates the caller's list in place: trims surplus entries, reuses CharacterDisplayData
        /// objects at indices below the original length, creates objects for null slots and appends
        /// entries beyond the old length.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<Domains.Character.Display.CharacterDisplayData> item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item == null)
                {
                    item = new List<Domains.Character.Display.CharacterDisplayData>();
                }
                var listCount = item.Count;
                if (elementCount < listCount)
                {
                    // Example: a list of 6 with a stored count of 2 keeps indices 0 and 1; the
                    // later i < listCount checks stay correct because i never exceeds 1.
                    item.RemoveRange(elementCount, listCount - elementCount);
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    var elementSize = *((int*)pData);
                    pData += 4;
                    if (elementSize > 0)
                    {
                        // Slots that existed before the call are reused; indices past the old
                        // length are appended in stored order.
                        if (i < listCount)
                        {
                            var data = item[i];
                            if (data != null)
                            {
                                pData += data.Deserialize(pData);
                            }
                            else
                            {
                                data = new Domains.Character.Display.CharacterDisplayData();
                                pData += data.Deserialize(pData);
                                item[i] = data;
                            }
                        }
                        else
                        {
                            Domains.Character.Display.CharacterDisplayData tempItem = new Domains.Character.Display.CharacterDisplayData();
                            pData += tempItem.Deserialize(pData);
                            item.Add(tempItem);
                        }
                    }
                    else
                    {
                        // Null entries overwrite or extend the list so that positions match what
                        // was written.
                        if (i < listCount)
                        {
                            item[i] = null;
                        }
                        else
                        {
                            item.Add(null);
                        }
                    }
                }
                // Returns the header plus all prefixes and element bytes consumed.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }
        /// <summary>
        /// Writes CharacterDisplayDataForRelations as a fixed 112-byte block with no header and no
        /// null check.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Display.CharacterDisplayDataForRelations item, RawDataPool dataPool)
        {
            byte* pData;
            var offset = dataPool.Allocate(112, &pData);
            item.Serialize(pData);
            return offset;
        }
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharacterDisplayDataForRelations item)
        {
            // Bytes consumed come from the element's own Deserialize, since no header is stored.
            var pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }

        public unsafe static int Serialize(Domains.Character.Display.CharacterDisplayDataForRelations[] item, RawDataPool dataPool)
        {
            // Each record is 112 bytes; 2 elements give a 224-byte payload.
            const int ElementSize = 112;
            if (item != null && item.Length != 0)
            {
                var elementCount = item.Length;
                var dataSize = ElementSize * elementCount;
                var pData = (byte*)0;
                // False is passed as a fourth argument to AllocateWithHeader, matching the
                // CharacterDisplayData collection overloads.
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount, false);
                for (int i = 0; i < elementCount; ++i)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Reads the count header, reusing the caller's array only when its length matches, and
        /// overwrites every slot with a freshly read value.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharacterDisplayDataForRelations[] item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item == null || item.Length != elementCount)
                {
                    item = new Domains.Character.Display.CharacterDisplayDataForRelations[elementCount];
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    // Starts from default and copies the filled value into the slot, so nothing
                    // from the old slot contents carries over.
                    Domains.Character.Display.CharacterDisplayDataForRelations tempItem = default;
                    pData += tempItem.Deserialize(pData);
                    item[i] = tempItem;
                }
                // Header plus consumed bytes; 2 records give 4 + 224 = 228.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        public unsafe static int Serialize(List<Domains.Character.Display.CharacterDisplayDataForRelations> item, RawDataPool dataPool)
        {
            // Same 112-byte records and count header as the array overload.
            const int ElementSize = 112;
            if (item != null && item.Count > 0)
            {
                var elementCount = item.Count;
                var dataSize = ElementSize * elementCount;
                var pData = (byte*)0;
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount, false);
                for (int i = 0; i < elementCount; ++i)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Clears the caller's list, or creates one when it is null, and appends one freshly read
        /// value per stored element.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<Domains.Character.Display.CharacterDisplayDataForRelations> item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item != null)
                {
                    item.Clear();
                }
                else
                {
                    item = new List<Domains.Character.Display.CharacterDisplayDataForRelations>();
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    Domains.Character.Display.CharacterDisplayDataForRelations tempItem = default;
                    pData += tempItem.Deserialize(pData);
                    item.Add(tempItem);
                }
                // Returns the count header plus every record consumed.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                // Empty input empties an existing list but leaves a null one null.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }
        /// <summary>
        /// Writes a variable-size CharacterSamsaraData behind a header holding its byte size; the
        /// size from GetSerializedSize must equal what Serialize writes.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Display.CharacterSamsaraData item, RawDataPool dataPool)
        {
            if (item != null)
            {
                var dataSize = item.GetSerializedSize();
                var pData = (byte*)0;
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)dataSize);
                item.Serialize(pData);
                return offset;
            }
            else
            {
                // A null object becomes a 0 header, which Deserialize turns back into null.
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Reads the byte-size header; a non-zero size fills the caller's object, creating it first
        /// if null, and 4 plus that size is returned.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharacterSamsaraData item)
        {
            uint dataSize;
            var pData = dataPool.GetPointerWithHeader(offset, &dataSize);
            if (dataSize > 0)
            {
                if (item == null)
                {
                    item = new Domains.Character.Display.CharacterSamsaraData();
                }
                item.Deserialize(pData);
                return 4 + (int)dataSize;
            }
            else
            {
                // A zero size clears the caller's reference.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Two passes as in the Genealogy overload: sum 4 plus each element's size (4 for a null),
        /// allocate once, then write each element behind a back-filled length prefix.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Display.CharacterSamsaraData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                var dataSize = 0;
                var elementCount = (int)(item.Length);
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        dataSize += 4 + data.GetSerializedSize();
                    }
                    else
                    {
                        dataSize += 4;
                    }
                }
                var pData = (byte*)0;
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        // The prefix is filled in after Serialize returns, because only then is
                        // the written byte count known.
                        var pSize = pData;
                        pData += 4;
                        var elementSize = data.Serialize(pData);
                        pData += elementSize;
                        *((int*)pSize) = elementSize;
                    }
                    else
                    {
                        *((int*)pData) = 0;
                        // A zero prefix marks a null slot.
                        pData += 4;
                    }
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Walks length-prefixed elements, reusing the caller's array and its non-null objects when
        /// the stored count equals the array length.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharacterSamsaraData[] item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item == null || item.Length != elementCount)
                {
                    item = new Domains.Character.Display.CharacterSamsaraData[elementCount];
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    // The length is tested only for zero, and the element's own Deserialize return
                    // value advances pData, so the two must agree.
                    var elementSize = *((int*)pData);
                    pData += 4;
                    if (elementSize > 0)
                    {
                        var data = item[i];
                        if (data != null)
                        {
                            pData += data.Deserialize(pData);
                        }
                        else
                        {
                            data = new Domains.Character.Display.CharacterSamsaraData();
                            pData += data.Deserialize(pData);
                            item[i] = data;
                        }
                    }
                    else
                    {
                        // A zero-length entry becomes null.
                        item[i] = null;
                    }
                }
                // Returns the header plus all prefixes and element bytes read.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List counterpart using the same count header and length-prefixed elements.
        /// </summary>
        public unsafe static int Serialize(List<Domains.Character.Display.CharacterSamsaraData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                var dataSize = 0;
                var elementCount = item.Count;
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        dataSize += 4 + data.GetSerializedSize();
                    }
                    else
                    {
                        dataSize += 4;
                    }
                }
                var pData = (byte*)0;
                var offset = dataPool.AllocateWithHeader(dataSize, &pData, (uint)elementCount);
                for (int i = 0; i < elementCount; ++i)
                {
                    var data = item[i];
                    if (data != null)
                    {
                        var pSize = pData;
                        pData += 4;
                        var elementSize = data.Serialize(pData);
                        pData += elementSize;
                        *((int*)pSize) = elementSize;
                    }
                    else
                    {
                        *((int*)pData) = 0;
                        pData += 4;
                    }
                }
                return offset;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0);
            }
        }

        /// <summary>
        /// Updates the caller's list in place: removes entries past the stored count, reuses
        /// objects at indices below the original length and appends the rest, including nulls.
        /// </summary>
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref List<Domains.Character.Display.CharacterSamsaraData> item)
        {
            uint count;
            var pData = dataPool.GetPointerWithHeader(offset, &count);
            if (count > 0)
            {
                var elementCount = (int)count;
                if (item == null)
                {
                    item = new List<Domains.Character.Display.CharacterSamsaraData>();
                }
                var listCount = item.Count;
                if (elementCount < listCount)
                {
                    // listCount keeps its pre-trim value; this is harmless because only indices
                    // below the new, smaller count are visited.
                    item.RemoveRange(elementCount, listCount - elementCount);
                }
                var originPos = pData;
                for (int i = 0; i < elementCount; ++i)
                {
                    var elementSize = *((int*)pData);
                    pData += 4;
                    if (elementSize > 0)
                    {
                        // Example: a list of 1 with a stored count of 3 reuses index 0 and appends
                        // indices 1 and 2.
                        if (i < listCount)
                        {
                            var data = item[i];
                            if (data != null)
                            {
                                pData += data.Deserialize(pData);
                            }
                            else
                            {
                                data = new Domains.Character.Display.CharacterSamsaraData();
                                pData += data.Deserialize(pData);
                                item[i] = data;
                            }
                        }
                        else
                        {
                            Domains.Character.Display.CharacterSamsaraData tempItem = new Domains.Character.Display.CharacterSamsaraData();
                            pData += tempItem.Deserialize(pData);
                            item.Add(tempItem);
                        }
                    }
                    else
                    {
                        // Null entries are kept in place so indices match what was written.
                        if (i < listCount)
                        {
                            item[i] = null;
                        }
                        else
                        {
                            item.Add(null);
                        }
                    }
                }
                // Returns the header plus all prefixes and element bytes consumed.
                return 4 + (int)(pData - originPos);
            }
            else
            {
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }
        /// <summary>
        /// Writes a CharIdAndName with no header; its size comes from GetSerializedSize, so the
        /// reader relies on CharIdAndName.Deserialize to know where the data ends.
        /// </summary>
        public unsafe static int Serialize(Domains.Character.Display.CharIdAndName item, RawDataPool dataPool)
        {
            var dataSize = item.GetSerializedSize();
            // Sizes above 65535 bytes are rejected before any pool space is taken: 65535 is
            // accepted, while 70000 throws.
            if (dataSize > ushort.MaxValue)
            {
                throw new System.Exception("dataSize must be less than 64KB");
            }
            byte* pData;
            // Allocate reserves exactly the size reported, so Serialize must write no more than
            // that.
            var offset = dataPool.Allocate(dataSize, &pData);
            item.Serialize(pData);
            return offset;
        }
        public unsafe static int Deserialize(RawDataPool dataPool, int offset, ref Domains.Character.Display.CharIdAndName item)
        {
            // Returns whatever CharIdAndName.Deserialize reports as consumed, since no stored
            // length exists to check it against.
            var pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }
        #endregion
    }
}
