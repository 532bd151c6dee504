/*
 * Writes keyed dictionaries of four value types and IBinary blocks into a RawDataPool, either as a
 * full snapshot or as a list of changes, and reads them back into existing objects. Each
 * dictionary value type has a full writer that marks its data 0, a change writer that marks it 1
 * and replays recorded modifications against the current dictionary, and one reader that branches
 * on that marker. Binary blocks use the same marker; their change form sends the current size, a
 * fragment map that says where each kept run of original bytes now sits, and sync chunks carrying
 * the bytes that are not from the original. The reader moves the kept runs, in place or into a new
 * buffer, and then overlays the chunks. The last two methods write and read the Instance singleton
 * of each non-interface IConfigData type as one contiguous run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GameData.Common;
using GameData.Common.Binary;
using GameData.Common.SingleValueCollection;
using GameData.Domains.Adventure;
using GameData.Domains.Building;
using GameData.Utilities;
using Config.Common;

namespace GameData.Serializer
{
    public static partial class Serializer
    {
        /// <summary>
        /// Scratch list shared by the binary change writer and reader. Each clears it before
        /// filling it, so its contents are only meaningful during one call.
        /// </summary>
        private static readonly List<OriginalDataFragment> Fragments = new List<OriginalDataFragment>();

        /// <summary>
        /// Full snapshot of a Chicken dictionary: the entry count goes into the pool header, then a
        /// 4-byte marker of 0, then each key followed directly by its serialized value. The
        /// returned offset is what the matching DeserializeModifications takes.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(
            IDictionary<TKey, Domains.Building.Chicken> item,
            RawDataPool dataPool)
            where TKey : unmanaged
        {
            int num1 = item.Count;
            // Each value is given a fixed 12 bytes, so Chicken.Serialize must write no more than
            // that. For int keys and 3 entries: 4 + (4 + 12) * 3 = 52 bytes.
            int size = 4 + (sizeof (TKey) + 12) * num1;
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, &pData, (uint) num1, false);
            *(int*) pData = 0;
            // Entries start after the 4-byte marker. There is no per-entry length; the reader
            // relies on Chicken.Deserialize to consume exactly what Serialize wrote.
            byte* numPtr1 = pData + 4;
            foreach (KeyValuePair<TKey, Domains.Building.Chicken> keyValuePair in (IEnumerable<KeyValuePair<TKey, Domains.Building.Chicken>>) item)
            {
                TKey key = keyValuePair.Key;
                Domains.Building.Chicken chicken = keyValuePair.Value;
                *(TKey*) numPtr1 = key;
                byte* dest = numPtr1 + sizeof (TKey);
                // Serialize returns the number of bytes it wrote, and the cursor advances by that
                // amount to reach the next key.
                int num2 = chicken.Serialize(dest);
                numPtr1 = dest + num2;
            }
            return offset;
        }

        /// <summary>
        /// Change form: the recorded modifications are replayed in order, and each one becomes an
        /// entry of a type byte and a key, plus the value's current bytes for types 0 and 1.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(
            IDictionary<TKey, Domains.Building.Chicken> item,
            RawDataPool dataPool,
            SingleValueCollectionModificationCollection<TKey> modifications)
            where TKey : unmanaged
        {
            int count = modifications.Items.Count;
            // Starts at the number of modifications and is decremented for each one that gets no
            // entry, so the count the reader sees matches the entries actually written.
            int num1 = count;
            byte* pData1;
            // The 8-byte head mirrors the full form's count and marker. The first int is patched
            // with the entry count at the end, and the second int is marker 1, which tells the
            // reader to apply entries instead of rebuilding the dictionary.
            int offset = dataPool.Allocate(8, &pData1);
            *(int*) (pData1 + 4) = 1;
            for (int index = 0; index < count; ++index)
            {
                SingleValueCollectionModification<TKey> modification = modifications.Items[index];
                switch (modification.Type)
                {
                    // Types 0 and 1 both carry a value, and the reader handles them the same way,
                    // storing the value through the indexer.
                    case 0:
                    case 1:
                        Domains.Building.Chicken chicken;
                        // If the key is no longer in the dictionary, nothing is written for this
                        // modification and the count is reduced, so a later removal recorded for
                        // the same key still reaches the reader.
                        if (!item.TryGetValue(modification.Id, out chicken))
                        {
                            --num1;
                            break;
                        }
                        byte* pData2;
                        // The entries are allocated one at a time, and the reader walks them back
                        // to back, so each one must follow the previous one in the pool. For int
                        // keys an entry is 1 + 4 + 12 = 17 bytes.
                        dataPool.Allocate(1 + sizeof (TKey) + 12, &pData2);
                        *(sbyte*) pData2 = modification.Type;
                        byte* numPtr1 = pData2 + 1;
                        *(TKey*) numPtr1 = modification.Id;
                        byte* dest = numPtr1 + sizeof (TKey);
                        int num2 = chicken.Serialize((byte*) dest);
                        byte* numPtr2 = dest + num2;
                        break;
                    // Types 2 and 3 carry only the type byte and the key; the reader ignores the
                    // key for type 3. With int keys such an entry is 5 bytes.
                    case 2:
                    case 3:
                        byte* pData3;
                        dataPool.Allocate(1 + sizeof (TKey), &pData3);
                        *(sbyte*) pData3 = modification.Type;
                        byte* numPtr3 = pData3 + 1;
                        *(TKey*) numPtr3 = modification.Id;
                        TKey* numPtr4 = (TKey*) (numPtr3 + sizeof (TKey));
                        break;
                }
            }
            // The head pointer is taken again from the offset instead of reusing pData1, because
            // the Allocate calls in the loop may have moved the pool's storage.
            pData1 = dataPool.GetPointer(offset);
            *(int*) pData1 = num1;
            return offset;
        }

        /// <summary>
        /// Reads either form back into the given dictionary and returns the number of bytes
        /// consumed past the point GetPointerWithHeader returns. The change form leaves untouched
        /// any keys it does not mention.
        /// </summary>
        public static unsafe int DeserializeModifications<TKey>(
            RawDataPool dataPool,
            int offset,
            IDictionary<TKey, Domains.Building.Chicken> item)
            where TKey : unmanaged
        {
            int capacity;
            // capacity receives the count stored in front of the data, which is the number of
            // entries in either form.
            byte* pWithHeader = dataPool.GetPointerWithHeader(offset, (uint*) &capacity);
            // Only the low byte of the 4-byte marker is read; 1 selects the change path, and any
            // other value takes the full-snapshot path.
            int num1 = (int) *(sbyte*) pWithHeader;
            byte* numPtr1 = pWithHeader + 4;
            if (num1 == 1)
            {
                // With zero entries only the marker is consumed, so the method returns 4.
                if (capacity > 0)
                {
                    byte* numPtr2 = numPtr1;
                    for (int index = 0; (long) index < (long) capacity; ++index)
                    {
                        sbyte num2 = *(sbyte*) numPtr2;
                        ++numPtr2;
                        TKey* numPtr3 = (TKey*) numPtr2;
                        TKey key = *numPtr3;
                        byte* numPtr4 = numPtr2 + sizeof (TKey);
                        // Each entry is applied in stream order, so a clear (type 3) followed by
                        // sets leaves only those later keys. An unknown type byte consumes just
                        // the type and the key.
                        switch (num2)
                        {
                            case 0:
                            case 1:
                                byte* numPtr5 = numPtr4;
                                Domains.Building.Chicken chicken = new Domains.Building.Chicken();
                                byte* src = numPtr5;
                                int num3 = chicken.Deserialize(src);
                                byte* numPtr6 = numPtr5 + num3;
                                // The indexer adds the key or overwrites it, so type 0 and type 1
                                // both end with this value stored.
                                item[(TKey) key] = chicken;
                                numPtr4 = numPtr6;
                                break;
                            case 2:
                                item.Remove((TKey) key);
                                break;
                            case 3:
                                item.Clear();
                                break;
                        }
                        // For types 2 and 3 nothing follows the key, so the cursor simply moves
                        // past it.
                        numPtr2 = numPtr4;
                    }
                    // The 4 counts the marker, and the pointer difference counts all entry bytes.
                    return 4 + (int) (numPtr2 - numPtr1);
                }
                return 4;
            }
            // The full path first empties the dictionary, so the result holds exactly the
            // snapshot's entries.
            item.Clear();
            byte* numPtr7 = numPtr1;
            for (int index = 0; (long) index < (long) capacity; ++index)
            {
                TKey* numPtr2 = (TKey*) numPtr7;
                TKey key = *numPtr2;
                byte* numPtr3 = numPtr7 + sizeof (TKey);
                byte* numPtr4 = numPtr3;
                Domains.Building.Chicken chicken = new Domains.Building.Chicken();
                byte* src = numPtr4;
                int num2 = chicken.Deserialize(src);
                byte* numPtr5 = numPtr4 + num2;
                // Add throws if the same key appears twice in the stream.
                item.Add((TKey) key, chicken);
                numPtr7 = numPtr5;
            }
            return 4 + (int) (numPtr7 - numPtr1);
        }
        
        /// <summary>
        /// Full snapshot of an IntPair dictionary, with the same layout as the Chicken overload but
        /// 8 bytes reserved per value.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(
            IDictionary<TKey, IntPair> item,
            RawDataPool dataPool)
            where TKey : unmanaged
        {
            int num1 = item.Count;
            // For int keys and 5 entries: 4 + (4 + 8) * 5 = 64 bytes.
            int size = 4 + (sizeof (TKey) + 8) * num1;
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, &pData, (uint) num1, false);
            *(int*) pData = 0;
            byte* numPtr1 = pData + 4;
            foreach (KeyValuePair<TKey, IntPair> keyValuePair in (IEnumerable<KeyValuePair<TKey, IntPair>>) item)
            {
                TKey key = keyValuePair.Key;
                IntPair intPair = keyValuePair.Value;
                *(TKey*) numPtr1 = key;
                byte* dest = numPtr1 + sizeof (TKey);
                int num2 = intPair.Serialize(dest);
                numPtr1 = dest + num2;
            }
            return offset;
        }

        /// <summary>
        /// Change form for IntPair values. The entry layout matches the Chicken overload, and a
        /// modification whose key has vanished from the dictionary is dropped from the count.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(
            IDictionary<TKey, IntPair> item,
            RawDataPool dataPool,
            SingleValueCollectionModificationCollection<TKey> modifications)
            where TKey : unmanaged
        {
            int count = modifications.Items.Count;
            int num1 = count;
            byte* pData1;
            int offset = dataPool.Allocate(8, &pData1);
            *(int*) (pData1 + 4) = 1;
            for (int index = 0; index < count; ++index)
            {
                SingleValueCollectionModification<TKey> modification = modifications.Items[index];
                switch (modification.Type)
                {
                    case 0:
                    case 1:
                        IntPair intPair;
                        if (!item.TryGetValue(modification.Id, out intPair))
                        {
                            --num1;
                            break;
                        }
                        byte* pData2;
                        // With int keys a value-carrying entry is 1 + 4 + 8 = 13 bytes.
                        dataPool.Allocate(1 + sizeof (TKey) + 8, &pData2);
                        *(sbyte*) pData2 = modification.Type;
                        byte* numPtr1 = pData2 + 1;
                        *(TKey*) numPtr1 = modification.Id;
                        byte* dest = numPtr1 + sizeof (TKey);
                        int num2 = intPair.Serialize((byte*) dest);
                        byte* numPtr2 = dest + num2;
                        break;
                    case 2:
                    case 3:
                        byte* pData3;
                        dataPool.Allocate(1 + sizeof (TKey), &pData3);
                        *(sbyte*) pData3 = modification.Type;
                        byte* numPtr3 = pData3 + 1;
                        *(TKey*) numPtr3 = modification.Id;
                        TKey* numPtr4 = (TKey*) (numPtr3 + sizeof (TKey));
                        break;
                }
            }
            // The head is reached again by offset because the pool may have grown during the loop.
            pData1 = dataPool.GetPointer(offset);
            *(int*) pData1 = num1;
            return offset;
        }

        /// <summary>
        /// Reader for IntPair dictionaries, with the same marker handling as the Chicken overload:
        /// marker 1 applies set, remove and clear entries in order, and any other marker rebuilds
        /// the dictionary from scratch.
        /// </summary>
        public static unsafe int DeserializeModifications<TKey>(
            RawDataPool dataPool,
            int offset,
            IDictionary<TKey, IntPair> item)
            where TKey : unmanaged
        {
            int capacity;
            byte* pWithHeader = dataPool.GetPointerWithHeader(offset, (uint*) &capacity);
            int num1 = (int) *(sbyte*) pWithHeader;
            byte* numPtr1 = pWithHeader + 4;
            if (num1 == 1)
            {
                if (capacity > 0)
                {
                    byte* numPtr2 = numPtr1;
                    for (int index = 0; (long) index < (long) capacity; ++index)
                    {
                        sbyte num2 = *(sbyte*) numPtr2;
                        ++numPtr2;
                        TKey* numPtr3 = (TKey*) numPtr2;
                        TKey key = *numPtr3;
                        byte* numPtr4 = numPtr2 + sizeof (TKey);
                        switch (num2)
                        {
                            case 0:
                            case 1:
                                byte* numPtr5 = numPtr4;
                                IntPair intPair = new IntPair();
                                byte* src = numPtr5;
                                int num3 = intPair.Deserialize(src);
                                byte* numPtr6 = numPtr5 + num3;
                                item[(TKey) key] = intPair;
                                numPtr4 = numPtr6;
                                break;
                            case 2:
                                item.Remove((TKey) key);
                                break;
                            case 3:
                                item.Clear();
                                break;
                        }
                        numPtr2 = numPtr4;
                    }
                    return 4 + (int) (numPtr2 - numPtr1);
                }
                return 4;
            }
            // Full path: the dictionary is cleared and then refilled with Add, which throws on a
            // repeated key.
            item.Clear();
            byte* numPtr7 = numPtr1;
            for (int index = 0; (long) index < (long) capacity; ++index)
            {
                TKey* numPtr2 = (TKey*) numPtr7;
                TKey key = *numPtr2;
                byte* numPtr3 = numPtr7 + sizeof (TKey);
                byte* numPtr4 = numPtr3;
                IntPair intPair = new IntPair();
                byte* src = numPtr4;
                int num2 = intPair.Deserialize(src);
                byte* numPtr5 = numPtr4 + num2;
                item.Add((TKey) key, intPair);
                numPtr7 = numPtr5;
            }
            return 4 + (int) (numPtr7 - numPtr1);
        }
        
        /// <summary>
        /// Full snapshot for values that may be null and have no fixed size. Each key is followed
        /// by a 4-byte length and then the value's bytes, and a length of 0 stands for null.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(
            IDictionary<TKey, Domains.Building.BuildingEarningsData> item,
            RawDataPool dataPool)
            where TKey : unmanaged
        {
            // The first pass adds up the exact size. For int keys, one null value and one value of
            // 20 bytes: 4 + (4 + 4) + (4 + 4 + 20) = 36.
            int size = 4;
            foreach (KeyValuePair<TKey, Domains.Building.BuildingEarningsData> keyValuePair in (IEnumerable<KeyValuePair<TKey, Domains.Building.BuildingEarningsData>>) item)
            {
                Domains.Building.BuildingEarningsData earningsData = keyValuePair.Value;
                size = earningsData == null ? size + (sizeof (TKey) + 4) : size + (sizeof (TKey) + 4 + earningsData.GetSerializedSize());
            }
            byte* pData;
            // GetSerializedSize must agree with what Serialize writes, or the values will overrun
            // the space sized in the first pass.
            int offset = dataPool.AllocateWithHeader(size, &pData, (uint) item.Count, false);
            *(int*) pData = 0;
            byte* numPtr1 = pData + 4;
            foreach (KeyValuePair<TKey, Domains.Building.BuildingEarningsData> keyValuePair in (IEnumerable<KeyValuePair<TKey, Domains.Building.BuildingEarningsData>>) item)
            {
                TKey key = keyValuePair.Key;
                Domains.Building.BuildingEarningsData earningsData = keyValuePair.Value;
                *(TKey*) numPtr1 = key;
                byte* numPtr2 = numPtr1 + sizeof (TKey);
                // The length slot is skipped and filled after Serialize returns, so it holds the
                // number of bytes actually written.
                if (earningsData != null)
                {
                    byte* numPtr3 = numPtr2;
                    byte* numPtr4 = numPtr2 + 4;
                    int num = earningsData.Serialize(numPtr4);
                    byte* numPtr5 = numPtr4 + num;
                    *(int*) numPtr3 = num;
                    numPtr1 = numPtr5;
                }
                else
                {
                    *(int*) numPtr2 = 0;
                    // A null value takes only the zero length, so the next key follows right after
                    // it.
                    numPtr1 = numPtr2 + 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Change form for nullable variable-sized values. Each value-carrying entry is a type
        /// byte, the key, a 4-byte length and the value bytes, with a length of 0 for null.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(
            IDictionary<TKey, Domains.Building.BuildingEarningsData> item,
            RawDataPool dataPool,
            SingleValueCollectionModificationCollection<TKey> modifications)
            where TKey : unmanaged
        {
            int count = modifications.Items.Count;
            int num1 = count;
            byte* pData1;
            int offset = dataPool.Allocate(8, &pData1);
            *(int*) (pData1 + 4) = 1;
            for (int index = 0; index < count; ++index)
            {
                SingleValueCollectionModification<TKey> modification = modifications.Items[index];
                switch (modification.Type)
                {
                    case 0:
                    case 1:
                        Domains.Building.BuildingEarningsData earningsData;
                        if (!item.TryGetValue(modification.Id, out earningsData))
                        {
                            --num1;
                            break;
                        }
                        // Unlike the full writer, here the length is taken from GetSerializedSize
                        // before writing, and the allocation is sized from it.
                        int serializedSize = earningsData != null ? earningsData.GetSerializedSize() : 0;
                        // For int keys and a 20-byte value: 1 + 4 + 4 + 20 = 29 bytes; for a null
                        // value, 9 bytes.
                        int size = 1 + sizeof (TKey) + 4 + serializedSize;
                        byte* pData2;
                        dataPool.Allocate(size, &pData2);
                        *(sbyte*) pData2 = modification.Type;
                        byte* numPtr1 = pData2 + 1;
                        *(TKey*) numPtr1 = modification.Id;
                        byte* numPtr2 = numPtr1 + sizeof (TKey);
                        *(int*) numPtr2 = serializedSize;
                        byte* numPtr3 = numPtr2 + 4;
                        byte* dest;
                        // A non-null value whose size is 0 writes no bytes and is read back as
                        // null, because the reader treats any length of 0 or less as null.
                        if (serializedSize > 0)
                        {
                            int num2 = earningsData.Serialize(numPtr3);
                            dest = numPtr3 + num2;
                        }
                        else
                            dest = numPtr3;
                        byte* numPtr4 = dest;
                        break;
                    case 2:
                    case 3:
                        byte* pData3;
                        dataPool.Allocate(1 + sizeof (TKey), &pData3);
                        *(sbyte*) pData3 = modification.Type;
                        byte* numPtr5 = pData3 + 1;
                        *(TKey*) numPtr5 = modification.Id;
                        TKey* numPtr6 = (TKey*) (numPtr5 + sizeof (TKey));
                        break;
                }
            }
            // The Allocate calls in the loop may have grown the pool, so the head is found again
            // by offset before its count is patched.
            pData1 = dataPool.GetPointer(offset);
            *(int*) pData1 = num1;
            return offset;
        }

        /// <summary>
        /// Reader for nullable variable-sized values. The length prefix decides only between null
        /// and a value; how far the cursor moves is set by what Deserialize returns, so the two
        /// must agree.
        /// </summary>
        public static unsafe int DeserializeModifications<TKey>(
            RawDataPool dataPool,
            int offset,
            IDictionary<TKey, Domains.Building.BuildingEarningsData> item)
            where TKey : unmanaged
        {
            int capacity;
            byte* pWithHeader = dataPool.GetPointerWithHeader(offset, (uint*) &capacity);
            int num1 = (int) *(sbyte*) pWithHeader;
            byte* numPtr1 = pWithHeader + 4;
            if (num1 == 1)
            {
                if (capacity > 0)
                {
                    byte* numPtr2 = numPtr1;
                    for (int index = 0; (long) index < (long) capacity; ++index)
                    {
                        sbyte num2 = *(sbyte*) numPtr2;
                        ++numPtr2;
                        TKey* numPtr3 = (TKey*) numPtr2;
                        TKey key = *numPtr3;
                        byte* numPtr4 = numPtr2 + sizeof (TKey);
                        switch (num2)
                        {
                            case 0:
                            case 1:
                                int* numPtr5 = (int*) numPtr4;
                                int num3 = *numPtr5;
                                byte* numPtr6 = numPtr4 + 4;
                                // A positive length means a value follows, and a fresh instance is
                                // filled from the stream and stored through the indexer.
                                if (num3 > 0)
                                {
                                    byte* numPtr7 = numPtr6;
                                    Domains.Building.BuildingEarningsData earningsData = new Domains.Building.BuildingEarningsData();
                                    byte* src = numPtr7;
                                    int num4 = earningsData.Deserialize(src);
                                    byte* numPtr8 = numPtr7 + num4;
                                    item[(TKey) key] = earningsData;
                                    numPtr6 = numPtr8;
                                }
                                else
                                    item[(TKey) key] = (Domains.Building.BuildingEarningsData) null;
                                numPtr4 = numPtr6;
                                break;
                            case 2:
                                item.Remove((TKey) key);
                                break;
                            case 3:
                                item.Clear();
                                break;
                        }
                        numPtr2 = numPtr4;
                    }
                    return 4 + (int) (numPtr2 - numPtr1);
                }
                return 4;
            }
            // Full path: the dictionary is cleared, then each key is added with either its value
            // or null, and a repeated key makes Add throw.
            item.Clear();
            byte* numPtr9 = numPtr1;
            for (int index = 0; (long) index < (long) capacity; ++index)
            {
                TKey* numPtr2 = (TKey*) numPtr9;
                TKey key = *numPtr2;
                byte* numPtr3 = numPtr9 + sizeof (TKey);
                int* numPtr4 = (int*) numPtr3;
                int num2 = *numPtr4;
                byte* numPtr5 = numPtr3 + 4;
                // Zero or a negative length adds the key with a null value and consumes no further
                // bytes.
                if (num2 > 0)
                {
                    byte* numPtr6 = numPtr5;
                    Domains.Building.BuildingEarningsData earningsData = new Domains.Building.BuildingEarningsData();
                    byte* src = numPtr6;
                    int num3 = earningsData.Deserialize(src);
                    byte* numPtr7 = numPtr6 + num3;
                    item.Add((TKey) key, earningsData);
                    numPtr5 = numPtr7;
                }
                else
                    item.Add((TKey) key, (Domains.Building.BuildingEarningsData) null);
                numPtr9 = numPtr5;
            }
            return 4 + (int) (numPtr9 - numPtr1);
        }
        
        /// <summary>
        /// Full snapshot for EnemyNestSiteExtraData, using the same length-prefixed layout as the
        /// BuildingEarningsData overload, where a length of 0 means null.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(
            IDictionary<TKey, EnemyNestSiteExtraData> item,
            RawDataPool dataPool)
            where TKey : unmanaged
        {
            int size = 4;
            foreach (KeyValuePair<TKey, EnemyNestSiteExtraData> keyValuePair in (IEnumerable<KeyValuePair<TKey, EnemyNestSiteExtraData>>) item)
            {
                EnemyNestSiteExtraData nestSiteExtraData = keyValuePair.Value;
                size = nestSiteExtraData == null ? size + (sizeof (TKey) + 4) : size + (sizeof (TKey) + 4 + nestSiteExtraData.GetSerializedSize());
            }
            byte* pData;
            // Count is read through ICollection of the key-value pairs, and it becomes the entry
            // count stored in front of the data.
            int offset = dataPool.AllocateWithHeader(size, &pData, (uint) ((ICollection<KeyValuePair<TKey, EnemyNestSiteExtraData>>) item).Count, false);
            *(int*) pData = 0;
            byte* numPtr1 = pData + 4;
            foreach (KeyValuePair<TKey, EnemyNestSiteExtraData> keyValuePair in (IEnumerable<KeyValuePair<TKey, EnemyNestSiteExtraData>>) item)
            {
                TKey key = keyValuePair.Key;
                EnemyNestSiteExtraData nestSiteExtraData = keyValuePair.Value;
                *(TKey*) numPtr1 = key;
                byte* numPtr2 = numPtr1 + sizeof (TKey);
                if (nestSiteExtraData != null)
                {
                    byte* numPtr3 = numPtr2;
                    byte* numPtr4 = numPtr2 + 4;
                    int num = nestSiteExtraData.Serialize(numPtr4);
                    byte* numPtr5 = numPtr4 + num;
                    *(int*) numPtr3 = num;
                    numPtr1 = numPtr5;
                }
                else
                {
                    *(int*) numPtr2 = 0;
                    numPtr1 = numPtr2 + 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Change form for EnemyNestSiteExtraData, built the same way as the BuildingEarningsData
        /// change writer, with a length taken from GetSerializedSize ahead of each value.
        /// </summary>
        public static unsafe int SerializeModifications<TKey>(
            IDictionary<TKey, EnemyNestSiteExtraData> item,
            RawDataPool dataPool,
            SingleValueCollectionModificationCollection<TKey> modifications)
            where TKey : unmanaged
        {
            int count = modifications.Items.Count;
            int num1 = count;
            byte* pData1;
            int offset = dataPool.Allocate(8, &pData1);
            *(int*) (pData1 + 4) = 1;
            for (int index = 0; index < count; ++index)
            {
                SingleValueCollectionModification<TKey> modification = modifications.Items[index];
                switch (modification.Type)
                {
                    case 0:
                    case 1:
                        EnemyNestSiteExtraData nestSiteExtraData;
                        if (!item.TryGetValue(modification.Id, out nestSiteExtraData))
                        {
                            --num1;
                            break;
                        }
                        int serializedSize = nestSiteExtraData != null ? nestSiteExtraData.GetSerializedSize() : 0;
                        int size = 1 + sizeof (TKey) + 4 + serializedSize;
                        byte* pData2;
                        dataPool.Allocate(size, &pData2);
                        *(sbyte*) pData2 = modification.Type;
                        byte* numPtr1 = pData2 + 1;
                        *(TKey*) numPtr1 = modification.Id;
                        byte* numPtr2 = numPtr1 + sizeof (TKey);
                        *(int*) numPtr2 = serializedSize;
                        byte* numPtr3 = numPtr2 + 4;
                        byte* dest;
                        if (serializedSize > 0)
                        {
                            int num2 = nestSiteExtraData.Serialize(numPtr3);
                            dest = numPtr3 + num2;
                        }
                        else
                            dest = numPtr3;
                        byte* numPtr4 = dest;
                        break;
                    case 2:
                    case 3:
                        byte* pData3;
                        dataPool.Allocate(1 + sizeof (TKey), &pData3);
                        *(sbyte*) pData3 = modification.Type;
                        byte* numPtr5 = pData3 + 1;
                        *(TKey*) numPtr5 = modification.Id;
                        TKey* numPtr6 = (TKey*) (numPtr5 + sizeof (TKey));
                        break;
                }
            }
            // Found again by offset, because the pool may have moved during the per-entry
            // allocations.
            pData1 = dataPool.GetPointer(offset);
            *(int*) pData1 = num1;
            return offset;
        }

        /// <summary>
        /// Reader for EnemyNestSiteExtraData. Marker 1 applies changes in order; otherwise the
        /// dictionary is cleared and rebuilt, and a length of 0 or less produces a null value.
        /// </summary>
        public static unsafe int DeserializeModifications<TKey>(
            RawDataPool dataPool,
            int offset,
            IDictionary<TKey, EnemyNestSiteExtraData> item)
            where TKey : unmanaged
        {
            int capacity;
            byte* pWithHeader = dataPool.GetPointerWithHeader(offset, (uint*) &capacity);
            int num1 = (int) *(sbyte*) pWithHeader;
            byte* numPtr1 = pWithHeader + 4;
            if (num1 == 1)
            {
                if (capacity > 0)
                {
                    byte* numPtr2 = numPtr1;
                    for (int index = 0; (long) index < (long) capacity; ++index)
                    {
                        sbyte num2 = *(sbyte*) numPtr2;
                        ++numPtr2;
                        TKey* numPtr3 = (TKey*) numPtr2;
                        TKey key = *numPtr3;
                        byte* numPtr4 = numPtr2 + sizeof (TKey);
                        switch (num2)
                        {
                            case 0:
                            case 1:
                                int* numPtr5 = (int*) numPtr4;
                                int num3 = *numPtr5;
                                byte* numPtr6 = numPtr4 + 4;
                                if (num3 > 0)
                                {
                                    byte* numPtr7 = numPtr6;
                                    EnemyNestSiteExtraData nestSiteExtraData = new EnemyNestSiteExtraData();
                                    byte* src = numPtr7;
                                    int num4 = nestSiteExtraData.Deserialize(src);
                                    byte* numPtr8 = numPtr7 + num4;
                                    item[(TKey) key] = nestSiteExtraData;
                                    numPtr6 = numPtr8;
                                }
                                else
                                    item[(TKey) key] = (EnemyNestSiteExtraData) null;
                                numPtr4 = numPtr6;
                                break;
                            case 2:
                                item.Remove((TKey) key);
                                break;
                            case 3:
                                item.Clear();
                                break;
                        }
                        numPtr2 = numPtr4;
                    }
                    return 4 + (int) (numPtr2 - numPtr1);
                }
                return 4;
            }
            item.Clear();
            byte* numPtr9 = numPtr1;
            for (int index = 0; (long) index < (long) capacity; ++index)
            {
                TKey* numPtr2 = (TKey*) numPtr9;
                TKey key = *numPtr2;
                byte* numPtr3 = numPtr9 + sizeof (TKey);
                int* numPtr4 = (int*) numPtr3;
                int num2 = *numPtr4;
                byte* numPtr5 = numPtr3 + 4;
                if (num2 > 0)
                {
                    byte* numPtr6 = numPtr5;
                    EnemyNestSiteExtraData nestSiteExtraData = new EnemyNestSiteExtraData();
                    byte* src = numPtr6;
                    int num3 = nestSiteExtraData.Deserialize(src);
                    byte* numPtr7 = numPtr6 + num3;
                    item.Add((TKey) key, nestSiteExtraData);
                    numPtr5 = numPtr7;
                }
                else
                    item.Add((TKey) key, (EnemyNestSiteExtraData) null);
                numPtr9 = numPtr5;
            }
            return 4 + (int) (numPtr9 - numPtr1);
        }
        
        /// <summary>
        /// Full form for a binary block: a 4-byte slot whose first byte is marker 0, the block's
        /// size as an int, its raw bytes, and then its metadata.
        /// </summary>
        public static unsafe int SerializeModifications(IBinary block, RawDataPool dataPool)
        {
            int size = block.GetSize();
            ushort metadataSize = block.GetSerializedFixedSizeOfMetadata();
            byte* pData;
            // For a 100-byte block with 6 bytes of fixed metadata: 8 + 100 + 6 = 114 bytes.
            int num = dataPool.Allocate(8 + size + (int) metadataSize, &pData);
            *pData = (byte) 0;
            // Only byte 0 of the first slot is written; the reader looks only at that byte to
            // choose the path.
            byte* dest1 = pData + 4;
            *(int*) dest1 = size;
            byte* dest2 = dest1 + 4;
            // Bytes 0 to size of the block are copied straight after the size int.
            block.CopyTo(0, size, dest2);
            byte* dest3 = dest2 + size;
            // The metadata fills the last metadataSize bytes, which the reader consumes through
            // DeserializeMetadata.
            block.SerializeMetadata(dest3);
            return num;
        }
        
        /// <summary>
        /// Change form for a binary block. A 4-byte head holds marker 1 in byte 0, a data-changed
        /// flag in byte 1 and a metadata-changed flag in byte 2. The data part and the metadata
        /// part are each written only when their flag is set.
        /// </summary>
        public static unsafe int SerializeModifications(
            IBinary block,
            RawDataPool dataPool,
            BinaryModificationCollection modifications)
        {
            int count = modifications.Items.Count;
            byte* pData;
            int offset = dataPool.Allocate(4, &pData);
            *pData = (byte) 1;
            *(bool*) (pData + 1) = count > 0;
            *(bool*) (pData + 1 + 1) = modifications.MetadataModified;
            if (count > 0)
            {
                // The block's current size comes first, so the reader can size or rebuild the
                // buffer before moving fragments.
                dataPool.AddUnmanaged(block.GetSize());
                Fragments.Clear();
                // The recorded inserts, writes and deletes are replayed against the original size,
                // which yields the runs of original bytes that survive and their new positions.
                Serializer.GenerateOriginalDataFragments(modifications.OriSize, modifications.Items, Fragments);
                Serializer.WriteFragments(Fragments, dataPool);
                // A 4-byte slot is reserved for the sync data length, which is only known after
                // the chunks are written.
                int num = dataPool.Allocate(4, &pData);
                Serializer.GenerateSyncData(block, Fragments, dataPool);
                // The slot is reached again by offset because GenerateSyncData's allocations may
                // have moved the pool. The stored length excludes the slot itself; two chunks of
                // 10 and 20 bytes give 18 + 28 = 46.
                pData = dataPool.GetPointer(num);
                *(int*) pData = dataPool.GetWrittenDataSize(num) - 4;
            }
            // Metadata is written in full, not as a diff, whenever it changed.
            if (modifications.MetadataModified)
            {
                dataPool.Allocate((int) block.GetSerializedFixedSizeOfMetadata(), &pData);
                block.SerializeMetadata(pData);
            }
            return offset;
        }

        /// <summary>
        /// Reads either binary form into block and returns the bytes consumed. When newDataInfos is
        /// given, it receives the offset and size of every range filled with new bytes rather than
        /// moved original bytes.
        /// </summary>
        public static unsafe int DeserializeModifications(
            RawDataPool dataPool,
            int offset,
            IBinary block,
            List<(int DataOffset, int DataSize)> newDataInfos)
        {
            byte* pointer = dataPool.GetPointer(offset);
            // As with the writers, only byte 0 is read; 1 selects the change path, and any other
            // value takes the full path.
            int num = (int) *(sbyte*) pointer;
            if (num == 1)
            {
                byte* numPtr1 = pointer;
                // Byte 1 is the data-changed flag.
                bool flag1 = (int) numPtr1[1] != 0;
                // Byte 2 is the metadata-changed flag; byte 3 is never written or read.
                bool flag2 = (int) (numPtr1 + 1)[1] != 0;
                numPtr1 += 4;
                if (flag1)
                {
                    // The block's size after the changes, as the writer took it from GetSize.
                    int num1 = *(int*) numPtr1;
                    numPtr1 += 4;
                    Serializer.Fragments.Clear();
                    // The fragment list is read back into the shared scratch list, and the cursor
                    // moves past its count and records.
                    numPtr1 += Serializer.ReadFragments(numPtr1, Serializer.Fragments);
                    // Length of the sync chunks, which bounds the chunk walk in
                    // RestructureFromSyncData.
                    int num3 = *(int*) numPtr1;
                    numPtr1 += 4;
                    // Original bytes are moved to their new positions first, and then the chunks
                    // overwrite the gaps, so the steps must run in this order.
                    Serializer.SyncBinary(block, num1, Serializer.Fragments, numPtr1, num3, newDataInfos);
                    numPtr1 += num3;
                }
                if (flag2)
                    numPtr1 += block.DeserializeMetadata(numPtr1);
                // Counts the head, the optional data part and the optional metadata.
                return (int) (numPtr1 - pointer);
            }
            // The full path discards the block's contents before writing the snapshot at offset 0.
            block.Clear();
            byte* numPtr7 = pointer;
            byte* dest1 = numPtr7 + 4;
            int num4 = *(int*) dest1;
            byte* dest2 = dest1 + 4;
            block.Write(dest2, 0, num4);
            byte* numPtr8 = dest2 + num4;
            byte* src3 = numPtr8;
            int num5 = block.DeserializeMetadata(src3);
            byte* numPtr9 = numPtr8 + num5;
            // After a full load, the whole block counts as new data.
            newDataInfos?.Add((0, num4));
            return (int) (numPtr9 - pointer);
        }

        /// <summary>
        /// Turns the list of recorded modifications into a list of original-data fragments. It
        /// starts from a single fragment built from oriSize, and each record updates the list in
        /// recorded order.
        /// </summary>
        private static void GenerateOriginalDataFragments(
            int oriSize,
            List<BinaryModification> records,
            List<OriginalDataFragment> fragments)
        {
            fragments.Add(new OriginalDataFragment(0, oriSize, 0));
            int count = records.Count;
            for (int index = 0; index < count; ++index)
            {
                BinaryModification record = records[index];
                // Record types 0, 1 and 2 go to the insert, write and delete helpers; any other
                // type leaves the fragments unchanged.
                switch (record.Type)
                {
                    case 0:
                        OriginalDataFragmentsHelper.ApplyInsertRecord(fragments, record.Offset, record.Size);
                        break;
                    case 1:
                        OriginalDataFragmentsHelper.ApplyWriteRecord(fragments, record.Offset, record.Size);
                        break;
                    case 2:
                        OriginalDataFragmentsHelper.ApplyDeleteRecord(fragments, record.Offset, record.Size);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the fragment count and then each fragment as a raw struct copy, so ReadFragments
        /// must run with the same OriginalDataFragment layout.
        /// </summary>
        private static unsafe void WriteFragments(List<OriginalDataFragment> fragments, RawDataPool dataPool)
        {
            int count = fragments.Count;
            byte* pData;
            // For 3 fragments the size is 4 + 3 * sizeof(OriginalDataFragment).
            dataPool.Allocate(4 + count * sizeof (OriginalDataFragment), &pData);
            *(int*) pData = count;
            byte* numPtr1 = pData + 4;
            for (int index = 0; index < count; ++index)
            {
                *(OriginalDataFragment*) numPtr1 = fragments[index];
                numPtr1 += sizeof (OriginalDataFragment);
            }
        }

        /// <summary>
        /// Mirror of WriteFragments: appends the fragments to the list and returns the bytes
        /// consumed, that is, 4 plus the count times the struct size.
        /// </summary>
        private static unsafe int ReadFragments(byte* pData, List<OriginalDataFragment> fragments)
        {
            byte* numPtr1 = pData;
            int num1 = *(int*) numPtr1;
            byte* numPtr2 = numPtr1 + 4;
            for (int index = 0; index < num1; ++index)
            {
                OriginalDataFragment* numPtr3 = (OriginalDataFragment*) numPtr2;
                OriginalDataFragment originalDataFragment = *numPtr3;
                fragments.Add(originalDataFragment);
                numPtr2 += sizeof (OriginalDataFragment);
            }
            return (int) (numPtr2 - pData);
        }

        
        /// <summary>
        /// Emits a sync chunk for every range of the current block that is not covered by a
        /// fragment: the gaps between fragments and the tail after the last one. Fragments must be
        /// sorted by CurrOffset and must not overlap. For a 100-byte block with fragments at 0
        /// (size 40) and 50 (size 30), the chunks are (40, 10) and (80, 20).
        /// </summary>
        private static void GenerateSyncData(
            IBinary currBlock,
            List<OriginalDataFragment> fragments,
            RawDataPool dataPool)
        {
            int num1 = 0;
            int count = fragments.Count;
            for (int index = 0; index < count; ++index)
            {
                OriginalDataFragment fragment = fragments[index];
                // num1 is the end of the previous fragment, so any space before this fragment's
                // start holds new bytes.
                if (num1 < fragment.CurrOffset)
                {
                    int offset = num1;
                    int num2 = fragment.CurrOffset - num1;
                    Serializer.AddSyncData(dataPool, currBlock, offset, num2);
                }
                else if (num1 > fragment.CurrOffset)
                    throw new Exception("Malformed fragments");
                // Moves to the end of this fragment; a following fragment that starts before this
                // point makes the check above throw.
                num1 = fragment.CurrOffset + fragment.Size;
            }
            int size = currBlock.GetSize();
            // When the last fragment reaches the end of the block, no tail chunk is needed.
            if (num1 >= size)
                return;
            int offset1 = num1;
            int size1 = size - num1;
            Serializer.AddSyncData(dataPool, currBlock, offset1, size1);
        }

        /// <summary>
        /// One chunk is the target offset, the length, and then the bytes copied from the current
        /// block at that offset.
        /// </summary>
        private static unsafe void AddSyncData(RawDataPool dataPool, IBinary currBlock, int offset, int size)
        {
            byte* pData;
            dataPool.Allocate(8 + size, &pData);
            *(int*) pData = offset;
            *(int*) (pData + 4) = size;
            currBlock.CopyTo(offset, size, pData + 4 + 4);
        }

        /// <summary>
        /// Rebuilds the current block contents from the original block: the fragments are moved
        /// first, with a method chosen so that no copy overwrites bytes still to be moved, and then
        /// the sync chunks are applied.
        /// </summary>
        private static unsafe void SyncBinary(
            IBinary block,
            int currDataSize,
            List<OriginalDataFragment> fragments,
            byte* pSyncData,
            int syncDataSize,
            List<(int DataOffset, int DataSize)> newDataInfos)
        {
            sbyte methodFromFragments = Serializer.CalcFragmentsMovingMethod(fragments);
            switch (methodFromFragments)
            {
                case 0:
                    Serializer.MoveFragmentsInPlaceForward(block, fragments, currDataSize);
                    break;
                case 1:
                    Serializer.MoveFragmentsInPlaceBackward(block, fragments, currDataSize);
                    break;
                case 2:
                    Serializer.ReconstructFromFragments(block, fragments, currDataSize);
                    break;
                default:
                    throw new Exception(
                        string.Format("Unsupported fragmentsMovingMethod: {0}", (object) methodFromFragments));
            }
            Serializer.RestructureFromSyncData(block, pSyncData, syncDataSize, newDataInfos);
        }
        
        /// <summary>
        /// Chooses how to move the fragments. It returns 0 when no fragment moves toward the end,
        /// 1 when some move toward the end and none toward the start, and 2 when both directions
        /// occur. In case 2 the block is rebuilt in a new buffer rather than moved in place.
        /// </summary>
        private static sbyte CalcFragmentsMovingMethod(List<OriginalDataFragment> fragments)
        {
            int count = fragments.Count;
            // A single fragment cannot overwrite another one, and one overlapping copy is handled
            // by Buffer.MemoryCopy, so the forward method is enough.
            if (count <= 1)
                return 0;
            int num1 = 0;
            int num2 = 0;
            for (int index = 0; index < count; ++index)
            {
                OriginalDataFragment fragment = fragments[index];
                // A fragment counts as moving toward the end when its current offset is past its
                // original offset, and toward the start when it is before it; fragments that stay
                // put are not counted.
                if (fragment.CurrOffset > fragment.OriOffset)
                    ++num1;
                else if (fragment.CurrOffset < fragment.OriOffset)
                    ++num2;
            }
            if (num1 == 0)
                return 0;
            return num2 == 0 ? (sbyte) 1 : (sbyte) 2;
        }

        /// <summary>
        /// Used when no fragment moves toward the end. Copying in ascending order lets each
        /// fragment land only on space whose original bytes have already been moved, provided the
        /// fragments are listed in ascending position.
        /// </summary>
        private static unsafe void MoveFragmentsInPlaceForward(
            IBinary block,
            List<OriginalDataFragment> fragments,
            int currDataSize)
        {
            // Capacity is ensured before pinning, since the copies reach up to currDataSize.
            block.EnsureCapacity(currDataSize);
            fixed (byte* rawData = block.GetRawData())
            {
                int count = fragments.Count;
                for (int index = 0; index < count; ++index)
                {
                    OriginalDataFragment fragment = fragments[index];
                    System.Buffer.MemoryCopy((void*) (rawData + fragment.OriOffset), (void*) (rawData + fragment.CurrOffset), (long) fragment.Size, (long) fragment.Size);
                }
            }
        }

        /// <summary>
        /// Used when fragments move only toward the end. Descending order copies the later
        /// fragments out of the way before the earlier ones expand into their space.
        /// </summary>
        private static unsafe void MoveFragmentsInPlaceBackward(
            IBinary block,
            List<OriginalDataFragment> fragments,
            int currDataSize)
        {
            block.EnsureCapacity(currDataSize);
            fixed (byte* rawData = block.GetRawData())
            {
                for (int index = fragments.Count - 1; index >= 0; --index)
                {
                    OriginalDataFragment fragment = fragments[index];
                    System.Buffer.MemoryCopy((void*) (rawData + fragment.OriOffset), (void*) (rawData + fragment.CurrOffset), (long) fragment.Size, (long) fragment.Size);
                }
            }
        }

        /// <summary>
        /// Used when fragments move in both directions, where no copy order in place is safe. The
        /// data is copied from the old array into a new one.
        /// </summary>
        private static unsafe void ReconstructFromFragments(
            IBinary block,
            List<OriginalDataFragment> fragments,
            int currDataSize)
        {
            // The new array has exactly the current size. Bytes not covered by a fragment stay
            // zero until the sync chunks fill them.
            byte[] newRawData = new byte[currDataSize];
            fixed (byte* rawData = block.GetRawData())
            fixed (byte* dest = newRawData)
            {
                int count = fragments.Count;
                for (int index = 0; index < count; ++index)
                {
                    OriginalDataFragment fragment = fragments[index];
                    System.Buffer.MemoryCopy((void*) (rawData + fragment.OriOffset), (void*) (dest + fragment.CurrOffset), (long) fragment.Size, (long) fragment.Size);
                }
            }
            // The block now holds the new array, which RestructureFromSyncData pins next.
            block.SetRawData(newRawData);
        }
        
        /// <summary>
        /// Walks the chunks written by AddSyncData and copies each one into the block at its
        /// offset, reporting each range to newDataInfos when that list is given.
        /// </summary>
        private static unsafe void RestructureFromSyncData(
            IBinary block,
            byte* pSyncData,
            int syncDataSize,
            List<(int DataOffset, int DataSize)> newDataInfos)
        {
            byte* numPtr1 = pSyncData;
            byte* numPtr2 = pSyncData + syncDataSize;
            fixed (byte* rawData = block.GetRawData())
            {
                while (numPtr1 < numPtr2)
                {
                    int num1 = *(int*) numPtr1;
                    int num2 = *(int*) (numPtr1 + 4);
                    // Each chunk writes at its own offset, so chunk order does not matter here.
                    System.Buffer.MemoryCopy((void*) (numPtr1 + 4 + 4), (void*) (rawData + num1), (long) num2, (long) num2);
                    numPtr1 += 8 + num2;
                    newDataInfos?.Add((num1, num2));
                }
            }
            // The walk must end exactly at the stated length; a chunk size that runs past it
            // throws.
            if (numPtr1 != numPtr2)
                throw new Exception("Malformed syncData");
        }
        
        /// <summary>
        /// Serializes every IConfigData implementation in the executing assembly through its public
        /// static Instance field. Returns the offset of the first config and outputs how many
        /// configs were written and the total bytes from that offset to the end of the pool.
        /// </summary>
        public static int SerializeConfigs(RawDataPool dataPool, out int configCount, out int dataSize)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            Type configDataType = typeof (IConfigData);
            int num1 = -1;
            configCount = 0;
            foreach (Type type in executingAssembly.GetTypes())
            {
                // Any non-interface type assignable to IConfigData is included, and each must
                // expose Instance.
                if (!type.IsInterface && configDataType.IsAssignableFrom(type))
                {
                    FieldInfo field = type.GetField("Instance", BindingFlags.Static | BindingFlags.Public);
                    Tester.Assert(field != (FieldInfo) null, "");
                    object configData = field.GetValue((object) null);
                    int num2 = Serializer.SerializeDefault(configData, dataPool);
                    // Only the first config's offset is kept. The rest are located by reading
                    // forward from it, so they must follow one another in the pool.
                    if (num1 < 0)
                        num1 = num2;
                    ++configCount;
                }
            }
            // The size is measured to the end of the pool, so nothing else may be written between
            // the configs. With no config types found, the returned offset stays -1.
            dataSize = dataPool.RawDataSize - num1;
            return num1;
        }
        
        /// <summary>
        /// Reads configCount configs back to back from offset into the list, in the order
        /// SerializeConfigs wrote them, and checks that the bytes consumed equal dataSize.
        /// </summary>
        public static int DeserializeConfigs(
            RawDataPool dataPool,
            int offset,
            int configCount,
            int dataSize,
            List<IConfigData> configs)
        {
            int head = offset;
            for (int index = 0; index < configCount; ++index)
            {
                // Each read starts from null, so DeserializeDefault supplies the instance.
                IConfigData inst = null;
                head += Serializer.DeserializeDefault(dataPool, head, ref inst);
                configs.Add(inst);
            }
            int num = head - offset;
            // A mismatch means the count or the sizes disagree with the writer's run, and it
            // throws with both numbers.
            return num == dataSize ? num : throw new Exception(string.Format("Serialized size of configs error: expected {0}, actual {1}", dataSize, num));
        }
    }
}
