/*
 * Converts adventure and Taiwu game objects to bytes inside a RawDataPool and back, either whole
 * or as lists of per-key changes. Single objects, arrays and lists share one layout. A header
 * value is read through GetPointerWithHeader: it is a byte size for a lone object and an element
 * count for a collection. After it come the elements, each with a 4-byte size prefix where 0 marks
 * a null slot. Each Deserialize returns the bytes it consumed, header included, so a caller can
 * step to the next value, and it reuses instances the target already holds where it can. The
 * dictionary methods write either a full snapshot (mode word 0) or a run of typed change records
 * (mode word 1), and DeserializeModifications reads that word to choose between rebuilding and
 * patching the dictionary.
 */
namespace GameData.Serializer
{
    using GameData.Common.SingleValueCollection;
    using GameData.Domains.Adventure;
    using GameData.Domains.Taiwu;
    using GameData.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Text;

    public static partial class Serializer
    {
        /// <summary>
        /// Reads one object whose header holds its payload size in bytes. A positive size fills
        /// item in place, creating it first if it is null, and returns the 4 header bytes plus that
        /// size. A size of 0 sets item to null and returns 4. Example: a header of 36 returns 40.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BrokenAreaData item)
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            if (headerValue > 0)
            {
                if (item == null)
                {
                    item = new BrokenAreaData();
                }
                // The value returned by item.Deserialize is not used; the step returned to the
                // caller comes from the header alone.
                item.Deserialize(pointer);
                return (4 + headerValue);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// The header holds the element count, not a byte size. Each element follows as a 4-byte
        /// size and then that many bytes, or as a lone 4-byte 0 for a null element. A null or empty
        /// array is written as a header with count 0, which Deserialize turns back into null.
        /// </summary>
        public static unsafe int Serialize(BrokenAreaData[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length != 0))
            {
                // A first pass measures the whole block so a single allocation can hold every
                // element. Example: elements of 10 bytes, null and 6 bytes give (4+10) + 4 + (4+6)
                // = 28.
                int totalSize = 0;
                int length = item.Length;
                for (int i = 0; i < length; i++)
                {
                    BrokenAreaData di = item[i];
                    if (di != null)
                    {
                        totalSize += 4 + di.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                byte* outPtr;
                // The element count goes into the header. The offset returned here is what the
                // method hands back to the caller.
                int result = dataPool.AllocateWithHeader(totalSize, &outPtr, (uint) length, true);
                for (int i = 0; i < length; i++)
                {
                    BrokenAreaData di = item[i];
                    if (di != null)
                    {
                        // The size slot is kept aside and filled only after Serialize runs, so the
                        // prefix equals the byte count Serialize reports.
                        byte* pSize = outPtr;
                        outPtr += 4;
                        int size = di.Serialize(outPtr);
                        outPtr += size;
                        *((int*) pSize) = size;
                    }
                    else
                    {
                        *((int*) outPtr) = 0;
                        outPtr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Rebuilds an array from the count header. The array is reallocated only when its length
        /// differs from the count. Otherwise existing elements are deserialized in place, null
        /// slots get fresh instances, and zero-size entries become null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref BrokenAreaData[] item)
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            if (headerValue > 0)
            {
                if ((item == null) || (item.Length != headerValue))
                {
                    item = new BrokenAreaData[headerValue];
                }
                byte* pointer2 = pointer;
                for (int i = 0; i < headerValue; i++)
                {
                    // Each element's size prefix only decides null versus present. The pointer
                    // then moves by what Deserialize returns, not by the prefix.
                    int size = *((int*) pointer2);
                    pointer2 += 4;
                    if (size > 0)
                    {
                        BrokenAreaData di = item[i];
                        if (di != null)
                        {
                            pointer2 += di.Deserialize(pointer2);
                            continue;
                        }
                        di = new BrokenAreaData();
                        pointer2 += di.Deserialize(pointer2);
                        item[i] = di;
                        continue;
                    }
                    item[i] = null;
                }
                // The result is 4 header bytes plus the distance walked. Example: two 10-byte
                // elements give 4 + (14 + 14) = 32.
                return (4 + ((int) ((long) (pointer2 - pointer))));
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Same layout and sizing as the array form, with the count taken from List.Count.
        /// </summary>
        public static unsafe int Serialize(List<BrokenAreaData> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int totalSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    BrokenAreaData di = item[i];
                    if (di != null)
                    {
                        totalSize += 4 + di.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                byte* outPtr;
                int result = dataPool.AllocateWithHeader(totalSize, &outPtr, (uint) count, true);
                for (int i = 0; i < count; i++)
                {
                    BrokenAreaData di = item[i];
                    if (di != null)
                    {
                        byte* pSize = outPtr;
                        outPtr += 4;
                        int size = di.Serialize(outPtr);
                        outPtr += size;
                        *((int*) pSize) = size;
                    }
                    else
                    {
                        *((int*) outPtr) = 0;
                        outPtr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reconciles an existing list with the stream instead of replacing it. Extra tail entries
        /// are removed, slots already present are updated in place, and missing ones are appended.
        /// Example: a list of 5 read against a header of 3 drops the last 2 and refreshes the first
        /// 3. A list of 1 against a header of 3 refreshes one slot and appends two.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<BrokenAreaData> item)
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            if (headerValue > 0)
            {
                if (item == null)
                {
                    item = new List<BrokenAreaData>();
                }
                // count is taken before trimming. After RemoveRange the list holds min(count,
                // headerValue) entries, and i never reaches headerValue, so i < count still means
                // slot i exists.
                int count = item.Count;
                if (headerValue < count)
                {
                    item.RemoveRange(headerValue, count - headerValue);
                }
                byte* pointer2 = pointer;
                for (int i = 0; i < headerValue; i++)
                {
                    int size = *((int*) pointer2);
                    pointer2 += 4;
                    if (size > 0)
                    {
                        if (i < count)
                        {
                            BrokenAreaData di = item[i];
                            if (di != null)
                            {
                                pointer2 += di.Deserialize(pointer2);
                            }
                            else
                            {
                                di = new BrokenAreaData();
                                pointer2 += di.Deserialize(pointer2);
                                item[i] = di;
                            }
                        }
                        else
                        {
                            BrokenAreaData di = new BrokenAreaData();
                            pointer2 += di.Deserialize(pointer2);
                            item.Add(di);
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
                return (4 + ((int) ((long) (pointer2 - pointer))));
            }
            // An empty stream empties a list that exists but leaves a null list null, whereas the
            // array reader sets the target to null.
            item?.Clear();
            return 4;
        }

        /// <summary>
        /// The header written here is the serialized byte size, which is what the single-object
        /// Deserialize reads back. A null item writes size 0.
        /// </summary>
        public static unsafe int Serialize(EnemyNestSiteExtraData item, RawDataPool dataPool)
        {
            if (item == null)
            {
                return dataPool.AddWithHeader(null, 0, 0U, true);
            }
            // Measuring first makes the allocation exactly as large as the bytes item.Serialize
            // then writes.
            int serializedSize = item.GetSerializedSize();
            byte* outPtr;
            int result = dataPool.AllocateWithHeader(serializedSize, &outPtr, (uint) serializedSize, true);
            item.Serialize(outPtr);
            return result;
        }

        /// <summary>
        /// Same contract as the BrokenAreaData reader: a positive size header fills or creates item
        /// and returns 4 plus that size, and 0 sets item to null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref EnemyNestSiteExtraData item)
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            if (headerValue > 0)
            {
                if (item == null)
                {
                    item = new EnemyNestSiteExtraData();
                }
                item.Deserialize(pointer);
                return (4 + headerValue);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Count header with size-prefixed elements, written in two passes the same way as the
        /// BrokenAreaData array.
        /// </summary>
        public static unsafe int Serialize(EnemyNestSiteExtraData[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length != 0))
            {
                int totalSize = 0;
                int length = item.Length;
                for (int i = 0; i < length; i++)
                {
                    EnemyNestSiteExtraData di = item[i];
                    if (di != null)
                    {
                        totalSize += 4 + di.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                byte* outPtr;
                int result = dataPool.AllocateWithHeader(totalSize, &outPtr, (uint) length, true);
                for (int i = 0; i < length; i++)
                {
                    EnemyNestSiteExtraData di = item[i];
                    if (di != null)
                    {
                        byte* pSize = outPtr;
                        outPtr += 4;
                        int size = di.Serialize(outPtr);
                        outPtr += size;
                        *((int*) pSize) = size;
                    }
                    else
                    {
                        *((int*) outPtr) = 0;
                        outPtr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reuses the array when its length matches the count and reuses each non-null element, as
        /// in the BrokenAreaData array reader.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref EnemyNestSiteExtraData[] item)
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            if (headerValue > 0)
            {
                if ((item == null) || (item.Length != headerValue))
                {
                    item = new EnemyNestSiteExtraData[headerValue];
                }
                byte* pointer2 = pointer;
                for (int i = 0; i < headerValue; i++)
                {
                    int size = *((int*) pointer2);
                    pointer2 += 4;
                    if (size > 0)
                    {
                        EnemyNestSiteExtraData di = item[i];
                        if (di != null)
                        {
                            pointer2 += di.Deserialize(pointer2);
                            continue;
                        }
                        di = new EnemyNestSiteExtraData();
                        pointer2 += di.Deserialize(pointer2);
                        item[i] = di;
                        continue;
                    }
                    item[i] = null;
                }
                return (4 + ((int) ((long) (pointer2 - pointer))));
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// List form of the size-prefixed element layout, with the count from List.Count.
        /// </summary>
        public static unsafe int Serialize(List<EnemyNestSiteExtraData> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int totalSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    EnemyNestSiteExtraData di = item[i];
                    if (di != null)
                    {
                        totalSize += 4 + di.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                byte* outPtr;
                int result = dataPool.AllocateWithHeader(totalSize, &outPtr, (uint) count, true);
                for (int i = 0; i < count; i++)
                {
                    EnemyNestSiteExtraData di = item[i];
                    if (di != null)
                    {
                        byte* pSize = outPtr;
                        outPtr += 4;
                        int size = di.Serialize(outPtr);
                        outPtr += size;
                        *((int*) pSize) = size;
                    }
                    else
                    {
                        *((int*) outPtr) = 0;
                        outPtr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Trims, updates in place and appends so the list ends with exactly headerValue entries,
        /// following the same steps as the BrokenAreaData list reader.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<EnemyNestSiteExtraData> item)
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            if (headerValue > 0)
            {
                if (item == null)
                {
                    item = new List<EnemyNestSiteExtraData>();
                }
                int count = item.Count;
                if (headerValue < count)
                {
                    item.RemoveRange(headerValue, count - headerValue);
                }
                byte* pointer2 = pointer;
                for (int i = 0; i < headerValue; i++)
                {
                    int size = *((int*) pointer2);
                    pointer2 += 4;
                    if (size > 0)
                    {
                        if (i < count)
                        {
                            EnemyNestSiteExtraData di = item[i];
                            if (di != null)
                            {
                                pointer2 += di.Deserialize(pointer2);
                            }
                            else
                            {
                                di = new EnemyNestSiteExtraData();
                                pointer2 += di.Deserialize(pointer2);
                                item[i] = di;
                            }
                        }
                        else
                        {
                            EnemyNestSiteExtraData di = new EnemyNestSiteExtraData();
                            pointer2 += di.Deserialize(pointer2);
                            item.Add(di);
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
                return (4 + ((int) ((long) (pointer2 - pointer))));
            }
            item?.Clear();
            return 4;
        }

        /// <summary>
        /// MapTemplateEnemyInfo is written as a fixed 8 bytes with no header and no size prefix.
        /// </summary>
        public static unsafe int Serialize(MapTemplateEnemyInfo item, RawDataPool dataPool)
        {
            byte* outPtr;
            int result = dataPool.Allocate(8, &outPtr);
            item.Serialize(outPtr);
            return result;
        }

        /// <summary>
        /// There is no header here. The pointer comes straight from the offset, item is filled
        /// through its ref, and the result is only what the value itself consumed.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MapTemplateEnemyInfo item)
        {
            byte* pointer = dataPool.GetPointer(offset);
            return item.Deserialize(pointer);
        }

        /// <summary>
        /// With a fixed 8 bytes per element, the block is sized as 8 × count with no measuring pass
        /// and no per-element prefix. Three entries allocate 24 bytes.
        /// </summary>
        public static unsafe int Serialize(MapTemplateEnemyInfo[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length != 0))
            {
                int length = item.Length;
                byte* outPtr;
                int result = dataPool.AllocateWithHeader(8 * length, &outPtr, (uint) length, true);
                for (int i = 0; i < length; i++)
                {
                    // The 8 × count allocation holds only if each Serialize call returns 8, since
                    // the pointer advances by that result.
                    outPtr += item[i].Serialize(outPtr);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MapTemplateEnemyInfo[] item)
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            if (headerValue > 0)
            {
                if ((item == null) || (item.Length != headerValue))
                {
                    item = new MapTemplateEnemyInfo[headerValue];
                }
                byte* pointer2 = pointer;
                for (int i = 0; i < headerValue; i++)
                {
                    // Each element starts from default and is stored by value, so nothing from the
                    // previous array contents carries over into the new value.
                    MapTemplateEnemyInfo info = default(MapTemplateEnemyInfo);
                    pointer2 += info.Deserialize(pointer2);
                    item[i] = info;
                }
                return (4 + ((int) ((long) (pointer2 - pointer))));
            }
            item = null;
            return 4;
        }

        public static unsafe int Serialize(List<MapTemplateEnemyInfo> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int count = item.Count;
                byte* outPtr;
                int result = dataPool.AllocateWithHeader(8 * count, &outPtr, (uint) count, true);
                for (int i = 0; i < count; i++)
                {
                    outPtr += item[i].Serialize(outPtr);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// The list is cleared and refilled rather than reconciled, because elements are stored by
        /// value and there is no instance to update.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<MapTemplateEnemyInfo> item)
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            if (headerValue > 0)
            {
                if (item != null)
                {
                    item.Clear();
                }
                else
                {
                    item = new List<MapTemplateEnemyInfo>();
                }
                byte* pointer2 = pointer;
                for (int i = 0; i < headerValue; i++)
                {
                    MapTemplateEnemyInfo info = default(MapTemplateEnemyInfo);
                    pointer2 += info.Deserialize(pointer2);
                    item.Add(info);
                }
                return (4 + ((int) ((long) (pointer2 - pointer))));
            }
            item?.Clear();
            return 4;
        }

        /// <summary>
        /// Writes a full snapshot. The header holds the entry count, then comes mode word 0, then
        /// each pair as raw key bytes, a 4-byte byte count and the string's UTF-16 code units. A
        /// null value writes a byte count of 0 and no characters.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, string> item, RawDataPool dataPool) where TKey : unmanaged
        {
            int totalSize = 4;
            foreach (KeyValuePair<TKey, string> pair in item)
            {
                string str = pair.Value;
                if (str != null)
                {
                    // Example with int keys and {1:"ab", 2:null}: 4 + (4+4+4) + (4+4) = 24.
                    totalSize += sizeof(TKey) + 4 + (2 * str.Length);
                }
                else
                {
                    totalSize += sizeof(TKey) + 4;
                }
            }
            byte* outPtr;
            int result = dataPool.AllocateWithHeader(totalSize, &outPtr, (uint) item.Count, false);
            *((int*) outPtr) = 0;
            outPtr += 4;
            foreach (KeyValuePair<TKey, string> pair in item)
            {
                TKey key = pair.Key;
                string str = pair.Value;
                *((TKey*) outPtr) = key;
                outPtr += sizeof(TKey);
                if (str != null)
                {
                    int length = str.Length;
                    int byteCount = 2 * length;
                    *((int*) outPtr) = byteCount;
                    outPtr += 4;
                    // fixed pins the string while its chars are copied as 2-byte units, which is
                    // the form Encoding.Unicode reads back.
                    fixed (char* str2 = str)
                    {
                        for (int i = 0; i < length; i++)
                        {
                            *((char*) (((short*) outPtr) + i)) = str2[i];
                        }
                    }
                    outPtr += byteCount;
                }
                else
                {
                    *((int*) outPtr) = 0;
                    outPtr += 4;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes only the changes listed in modifications, as a patch. The first 8 bytes hold the
        /// record count and then mode word 1. Each record is appended with its own Allocate call
        /// and holds a type byte and the key. Types 0 and 1 also carry the value. The reader walks
        /// these records in order right after those 8 bytes.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, string> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
        {
            int count = modifications.Items.Count;
            int itemCount = count;
            byte* rawResult;
            int result = dataPool.Allocate(8, &rawResult);
            *((int*) (rawResult + 4)) = 1;
            for (int i = 0; i < count; i++)
            {
                SingleValueCollectionModification<TKey> modification = modifications.Items[i];
                switch (modification.Type)
                {
                    case 0:
                    case 1:
                    {
                        string str;
                        // The value is taken from the dictionary when this runs, so a record
                        // carries the current value. If the key is no longer present, no record is
                        // written and itemCount drops, so the count still matches the records that
                        // exist.
                        if (item.TryGetValue(modification.Id, out str))
                        {
                            byte* destStr;
                            // A null string and an empty string both encode as byte count 0, and
                            // the reader turns that into null.
                            int length = str?.Length ?? 0;
                            int byteCount = 2 * length;
                            // Example with an int key and "abc": 1 + 4 + 4 = 9 header bytes plus 6
                            // character bytes = 15.
                            int headerSize = (1 + sizeof(TKey)) + 4;
                            dataPool.Allocate(headerSize + byteCount, &destStr);
                            *((sbyte*) destStr) = modification.Type;
                            destStr++;
                            *((TKey*) destStr) = modification.Id;
                            destStr += sizeof(TKey);
                            *((int*) destStr) = byteCount;
                            destStr += 4;
                            if (byteCount > 0)
                            {
                                fixed (char* str2 = str)
                                {
                                    for (int j = 0; j < length; j++)
                                    {
                                        *((char*) (((short*) destStr) + j)) = str2[j];
                                    }
                                }
                                destStr += byteCount;
                            }
                        }
                        else
                        {
                            itemCount--;
                        }
                        break;
                    }
                    case 2:
                    case 3:
                    {
                        byte* destStr;
                        // Remove and clear records still carry the key, so every record begins
                        // with the type byte and key the reader always consumes.
                        dataPool.Allocate(1 + sizeof(TKey), &destStr);
                        *((sbyte*) destStr) = modification.Type;
                        destStr++;
                        *((TKey*) destStr) = modification.Id;
                        destStr += sizeof(TKey);
                        break;
                    }
                }
            }
            // The start pointer is obtained again from offset result after the per-record
            // allocations, and the final record count is written through it.
            rawResult = dataPool.GetPointer(result);
            *((int*) rawResult) = itemCount;
            return result;
        }

        /// <summary>
        /// Applies either a snapshot or a patch to item. If the mode word is 1, each record is
        /// applied in order: types 0 and 1 set the key through the indexer, so they insert or
        /// overwrite, type 2 removes the key, and type 3 clears the dictionary. Any other mode
        /// clears item and adds every entry.
        /// </summary>
        public static unsafe int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, string> item) where TKey : unmanaged
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            // The whole 4-byte mode word is read, and only its low byte is kept for the
            // comparison.
            sbyte mode = (sbyte) (*((int*) pointer));
            pointer += 4;
            if (mode == 1)
            {
                // A patch with zero records leaves the dictionary untouched and returns 4.
                if (headerValue > 0)
                {
                    byte* scrStr = pointer;
                    for (int i = 0; i < headerValue; i++)
                    {
                        sbyte type = *((sbyte*) scrStr);
                        scrStr++;
                        TKey key = *((TKey*) scrStr);
                        scrStr += sizeof(TKey);
                        // A type outside 0 to 3 leaves the switch having consumed only its type
                        // byte and key.
                        switch (type)
                        {
                            case 0:
                            case 1:
                            {
                                string str;
                                int byteCount = *((int*) scrStr);
                                scrStr += 4;
                                // A byte count of 0 gives null, so an empty string written by
                                // either serializer comes back as null.
                                if (byteCount > 0)
                                {
                                    // Encoding.Unicode decodes little-endian UTF-16, two bytes per
                                    // char, matching the character copies the serializers make.
                                    str = Encoding.Unicode.GetString(scrStr, byteCount);
                                    scrStr += byteCount;
                                }
                                else
                                {
                                    str = null;
                                }
                                item[key] = str;
                                continue;
                            }
                            case 2:
                                item.Remove(key);
                                continue;

                            case 3:
                                item.Clear();
                                continue;
                        }
                    }
                    return (4 + ((int) ((long) (scrStr - pointer))));
                }
                return 4;
            }
            // The snapshot path clears first, so keys missing from the snapshot disappear. It uses
            // Add, so for a Dictionary<TKey,TValue> a key repeated within one snapshot throws.
            item.Clear();
            byte* ptr2 = pointer;
            for (int i = 0; i < headerValue; i++)
            {
                TKey key = *((TKey*) ptr2);
                ptr2 += sizeof(TKey);
                int byteCount = *((int*) ptr2);
                ptr2 += 4;
                if (byteCount > 0)
                {
                    item.Add(key, Encoding.Unicode.GetString(ptr2, byteCount));
                    ptr2 += byteCount;
                }
                else
                {
                    item.Add(key, null);
                }
            }
            return (4 + ((int) ((long) (ptr2 - pointer))));
        }

        /// <summary>
        /// Snapshot for TaiwuCombatSkill values. The allocation reserves 20 bytes per skill after
        /// its key, with no size prefix. Example with 2-byte keys and three skills: 4 + (2+20) × 3
        /// = 70.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, TaiwuCombatSkill> item, RawDataPool dataPool) where TKey : unmanaged
        {
            int count = item.Count;
            byte* outValue;
            int result = dataPool.AllocateWithHeader(4 + ((sizeof(TKey) + 20) * count), &outValue, (uint) count, false);
            *((int*) outValue) = 0;
            outValue += 4;
            foreach (KeyValuePair<TKey, TaiwuCombatSkill> pair in item)
            {
                TKey key = pair.Key;
                TaiwuCombatSkill combatSkill = pair.Value;
                *((TKey*) outValue) = key;
                outValue += sizeof(TKey);
                // The pointer moves by what Serialize returns. The allocation fits only if that is
                // 20 bytes per skill.
                outValue += combatSkill.Serialize(outValue);
            }
            return result;
        }

        /// <summary>
        /// Patch form with the same record shape as the string version, except that the value is
        /// the skill's fixed-size bytes with no length field in front.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, TaiwuCombatSkill> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
        {
            int count = modifications.Items.Count;
            int itemCount = count;
            byte* rawResult;
            int result = dataPool.Allocate(8, &rawResult);
            *((int*) (rawResult + 4)) = 1;
            for (int i = 0; i < count; i++)
            {
                SingleValueCollectionModification<TKey> modification = modifications.Items[i];
                switch (modification.Type)
                {
                    case 0:
                    case 1:
                    {
                        TaiwuCombatSkill skill;
                        if (item.TryGetValue(modification.Id, out skill))
                        {
                            byte* destStr;
                            // One type byte, the key and the 20 skill bytes. With an int key that
                            // is 25.
                            dataPool.Allocate(((1 + sizeof(TKey)) + 20), &destStr);
                            *((sbyte*) destStr) = modification.Type;
                            destStr++;
                            *((TKey*) destStr) = modification.Id;
                            destStr += sizeof(TKey);
                            destStr += skill.Serialize(destStr);
                        }
                        else
                        {
                            itemCount--;
                        }
                        break;
                    }
                    case 2:
                    case 3:
                    {
                        byte* destStr;
                        dataPool.Allocate(1 + sizeof(TKey), &destStr);
                        *((sbyte*) destStr) = modification.Type;
                        destStr++;
                        *((TKey*) destStr) = modification.Id;
                        destStr += sizeof(TKey);
                        break;
                    }
                }
            }
            rawResult = dataPool.GetPointer(result);
            *((int*) rawResult) = itemCount;
            return result;
        }

        /// <summary>
        /// Each set record creates a new TaiwuCombatSkill rather than updating the stored one. Any
        /// reference held elsewhere to the old instance therefore stops being the dictionary's
        /// value.
        /// </summary>
        public static unsafe int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, TaiwuCombatSkill> item) where TKey : unmanaged
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            sbyte mode = (sbyte) (*((int*) pointer));
            pointer += 4;
            if (mode == 1)
            {
                if (headerValue > 0)
                {
                    byte* pointer2 = pointer;
                    for (int i = 0; i < headerValue; i++)
                    {
                        sbyte type = *((sbyte*) pointer2);
                        pointer2++;
                        TKey key = *((TKey*) pointer2);
                        pointer2 += sizeof(TKey);
                        switch (type)
                        {
                            case 0:
                            case 1:
                            {
                                TaiwuCombatSkill combatSkill = new TaiwuCombatSkill();
                                pointer2 += combatSkill.Deserialize(pointer2);
                                item[key] = combatSkill;
                                continue;
                            }
                            case 2:
                                item.Remove(key);
                                continue;

                            case 3:
                                item.Clear();
                                continue;
                        }
                    }
                    return (4 + ((int) ((long) (pointer2 - pointer))));
                }
                return 4;
            }
            // The snapshot path clears item and adds each key with a freshly read skill, stepping
            // by the bytes each skill consumes.
            item.Clear();
            byte* pointer3 = pointer;
            for (int i = 0; i < headerValue; i++)
            {
                TKey key = *((TKey*) pointer3);
                pointer3 += sizeof(TKey);
                TaiwuCombatSkill combatSkill = new TaiwuCombatSkill();
                pointer3 += combatSkill.Deserialize(pointer3);
                item.Add(key, combatSkill);
            }
            return (4 + ((int) ((long) (pointer3 - pointer))));
        }

        /// <summary>
        /// Snapshot for TaiwuLifeSkill values, with 5 bytes reserved per skill after its key.
        /// Example with int keys and two skills: 4 + (4+5) × 2 = 22.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, TaiwuLifeSkill> item, RawDataPool dataPool) where TKey : unmanaged
        {
            int count = item.Count;
            byte* outValue;
            int result = dataPool.AllocateWithHeader(4 + ((sizeof(TKey) + 5) * count), &outValue, (uint) count, false);
            *((int*) outValue) = 0;
            outValue += 4;
            foreach (KeyValuePair<TKey, TaiwuLifeSkill> pair in item)
            {
                TKey key = pair.Key;
                TaiwuLifeSkill lifeSkill = pair.Value;
                *((TKey*) outValue) = key;
                outValue += sizeof(TKey);
                // The allocation fits only if each lifeSkill.Serialize call returns 5, since the
                // pointer advances by that result.
                outValue += lifeSkill.Serialize(outValue);
            }
            return result;
        }

        /// <summary>
        /// Patch form for life skills. Each set record is one type byte, the key and 5 skill bytes.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, TaiwuLifeSkill> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
        {
            int count = modifications.Items.Count;
            int itemCount = count;
            byte* rawResult;
            int result = dataPool.Allocate(8, &rawResult);
            *((int*) (rawResult + 4)) = 1;
            for (int i = 0; i < count; i++)
            {
                SingleValueCollectionModification<TKey> modification = modifications.Items[i];
                switch (modification.Type)
                {
                    case 0:
                    case 1:
                    {
                        TaiwuLifeSkill skill;
                        if (item.TryGetValue(modification.Id, out skill))
                        {
                            byte* destStr;
                            dataPool.Allocate(((1 + sizeof(TKey)) + 5), &destStr);
                            *((sbyte*) destStr) = modification.Type;
                            destStr++;
                            *((TKey*) destStr) = modification.Id;
                            destStr += sizeof(TKey);
                            destStr += skill.Serialize(destStr);
                        }
                        else
                        {
                            itemCount--;
                        }
                        break;
                    }
                    case 2:
                    case 3:
                    {
                        byte* destStr;
                        dataPool.Allocate(1 + sizeof(TKey), &destStr);
                        *((sbyte*) destStr) = modification.Type;
                        destStr++;
                        *((TKey*) destStr) = modification.Id;
                        destStr += sizeof(TKey);
                        break;
                    }
                }
            }
            rawResult = dataPool.GetPointer(result);
            *((int*) rawResult) = itemCount;
            return result;
        }

        /// <summary>
        /// Mirrors the combat-skill reader: mode 1 applies set, remove and clear records with a new
        /// TaiwuLifeSkill for each set, and any other mode clears and rebuilds.
        /// </summary>
        public static unsafe int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, TaiwuLifeSkill> item) where TKey : unmanaged
        {
            int headerValue;
            byte* pointer = dataPool.GetPointerWithHeader(offset, (uint*) &headerValue);
            sbyte mode = (sbyte) (*((int*) pointer));
            pointer += 4;
            if (mode == 1)
            {
                if (headerValue > 0)
                {
                    byte* pointer2 = pointer;
                    for (int i = 0; i < headerValue; i++)
                    {
                        sbyte type = *((sbyte*) pointer2);
                        pointer2++;
                        TKey key = *((TKey*) pointer2);
                        pointer2 += sizeof(TKey);
                        switch (type)
                        {
                            case 0:
                            case 1:
                            {
                                TaiwuLifeSkill lifeSkill = new TaiwuLifeSkill();
                                pointer2 += lifeSkill.Deserialize(pointer2);
                                item[key] = lifeSkill;
                                continue;
                            }
                            case 2:
                                item.Remove(key);
                                continue;

                            case 3:
                                item.Clear();
                                continue;
                        }
                    }
                    return (4 + ((int) ((long) (pointer2 - pointer))));
                }
                return 4;
            }
            item.Clear();
            byte* pointer3 = pointer;
            for (int i = 0; i < headerValue; i++)
            {
                TKey key = *((TKey*) pointer3);
                pointer3 += sizeof(TKey);
                TaiwuLifeSkill lifeSkill = new TaiwuLifeSkill();
                pointer3 += lifeSkill.Deserialize(pointer3);
                item.Add(key, lifeSkill);
            }
            return (4 + ((int) ((long) (pointer3 - pointer))));
        }

        /// <summary>
        /// SkillBreakPlate values vary in size, so a measuring pass runs first and each value gets
        /// a 4-byte size prefix. A null plate writes size 0.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, SkillBreakPlate> item, RawDataPool dataPool) where TKey : unmanaged
        {
            int totalSize = 4;
            foreach (KeyValuePair<TKey, SkillBreakPlate> pair in item)
            {
                SkillBreakPlate plate = pair.Value;
                if (plate != null)
                {
                    // Example with an int key and a plate of 30 bytes: 4 + 4 + 30 = 38 for that
                    // entry, on top of the 4 bytes of the mode word.
                    totalSize += (sizeof(TKey) + 4) + plate.GetSerializedSize();
                }
                else
                {
                    totalSize += sizeof(TKey) + 4;
                }
            }
            byte* outPtr;
            int result = dataPool.AllocateWithHeader(totalSize, &outPtr, (uint) item.Count, false);
            *((int*) outPtr) = 0;
            outPtr += 4;
            foreach (KeyValuePair<TKey, SkillBreakPlate> pair in item)
            {
                TKey key = pair.Key;
                SkillBreakPlate plate = pair.Value;
                *((TKey*) outPtr) = key;
                outPtr += sizeof(TKey);
                if (plate != null)
                {
                    // The prefix slot is filled after Serialize, so it records the bytes actually
                    // written.
                    byte* pSize = outPtr;
                    outPtr += 4;
                    int size = plate.Serialize(outPtr);
                    outPtr += size;
                    *((int*) pSize) = size;
                }
                else
                {
                    *((int*) outPtr) = 0;
                    outPtr += 4;
                }
            }
            return result;
        }

        /// <summary>
        /// Patch form for plates. A set record holds the type byte, the key, a 4-byte size and the
        /// plate bytes. A null plate gives size 0 and no body.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, SkillBreakPlate> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
        {
            int count = modifications.Items.Count;
            int itemCount = count;
            byte* rawResult;
            int result = dataPool.Allocate(8, &rawResult);
            *((int*) (rawResult + 4)) = 1;
            for (int i = 0; i < count; i++)
            {
                SingleValueCollectionModification<TKey> modification = modifications.Items[i];
                switch (modification.Type)
                {
                    case 0:
                    case 1:
                    {
                        byte* destStr;
                        SkillBreakPlate plate;
                        if (item.TryGetValue(modification.Id, out plate))
                        {
                            // Measuring before Allocate sizes the record exactly to its header
                            // plus the plate body.
                            int size = plate?.GetSerializedSize() ?? 0;
                            int totalSize = ((1 + sizeof(TKey)) + 4) + size;
                            dataPool.Allocate(totalSize, &destStr);
                            *((sbyte*) destStr) = modification.Type;
                            destStr++;
                            *((TKey*) destStr) = modification.Id;
                            destStr += sizeof(TKey);
                            *((int*) destStr) = size;
                            destStr += 4;
                            if (size > 0)
                            {
                                // The body is written only for a positive size. A plate that
                                // measures 0 leaves just its prefix.
                                destStr += plate.Serialize(destStr);
                            }
                        }
                        else
                        {
                            itemCount--;
                        }
                        break;
                    }
                    case 2:
                    case 3:
                    {
                        byte* destStr;
                        dataPool.Allocate(1 + sizeof(TKey), &destStr);
                        *((sbyte*) destStr) = modification.Type;
                        destStr++;
                        *((TKey*) destStr) = modification.Id;
                        destStr += sizeof(TKey);
                        break;
                    }
                }
            }
            // As in the other patch writers, the count is written through a pointer obtained again
            // from result after all record allocations.
            rawResult = dataPool.GetPointer(result);
            *((int*) rawResult) = itemCount;
            return result;
        }
    }
}
