/*
 * Converts keyed dictionaries, whose values are several record types or plain ints, into bytes in
 * a RawDataPool and back, using two layouts that share a leading header count and a four-byte
 * change type. Full mode (change type 0) writes every entry as the key followed by either a
 * length-prefixed payload or a fixed-size value. Incremental mode (change type 1) writes only the
 * queued modifications, each as a one-byte kind, the key and, for kinds 0 and 1, the value the
 * dictionary holds at flush time. Each DeserializeModifications overload accepts both layouts: it
 * rebuilds the dictionary in full mode or replays the records in order in incremental mode. It
 * returns the bytes consumed after the header count.
 */
using System.Collections.Generic;
using GameData.Common.SingleValueCollection;
using GameData.Domains.Combat;
using GameData.Domains.CombatSkill;
using GameData.Domains.Global.Inscription;
using GameData.Domains.Information;
using GameData.Domains.Map;
using GameData.Utilities;

namespace GameData.Serializer;

public static partial class Serializer
{
    // ============================================
    // Type: Dictionary<TKey, SecretInformationCharacterDataCollection>
    // ============================================

    /// <summary>
    /// Serialize SecretInformationCharacter collection modifications (sparse changes).
    /// </summary>
    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, SecretInformationCharacterDataCollection> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
    {
        // count is the number of queued modifications. newCount starts equal to it and drops once
        // for each set or add whose key is no longer in the dictionary, so the header ends up
        // matching the records actually written.
        int count = modifications.Items.Count;
        int newCount = count;

        byte* ptr;
        // The count at offset 0 is filled in only after the loop, once skipped records are known.
        // The change type at offset 4 is set to 1 here, which tells the reader to use incremental
        // mode.
        int dataPoolOffset = dataPool.Allocate(8, &ptr);  // Header: count(4) + changeType(4)
        *((int*)(ptr + 4)) = 1;

        // Each record gets its own Allocate call in list order, and the reader walks the records
        // back-to-back after the header. The order of the modifications is therefore the order in
        // which they are replayed.
        for (int i = 0; i < count; i++)
        {
            SingleValueCollectionModification<TKey> modification = modifications.Items[i];
            switch (modification.Type)
            {
                // Kinds 0 and 1 carry the value as it is in the dictionary now, not as it was when
                // the modification was queued. The deserializer treats both kinds the same way and
                // assigns through the indexer.
                case 0:
                case 1:
                {
                    // A key that was set and then removed before this flush has nothing to send,
                    // so the record is dropped and the header count is corrected instead of
                    // writing an empty entry.
                    if (!item.TryGetValue(modification.Id, out var dataCollection))
                    {
                        newCount--;
                        break;
                    }
                    // A null value gets size 0, which the reader turns back into null. A record is
                    // 1 + sizeof(TKey) + 4 bytes plus the payload: with an int key and a 20-byte
                    // payload that is 29 bytes.
                    int serializedSize = dataCollection?.GetSerializedSize() ?? 0;
                    int totalSize = 1 + sizeof(TKey) + 4 + serializedSize;
                    byte* p;
                    dataPool.Allocate(totalSize, &p);
                    *(sbyte*)p = modification.Type; p += 1;
                    *(TKey*)p = modification.Id; p += sizeof(TKey);
                    *(int*)p = serializedSize; p += 4;
                    if (serializedSize > 0) p += dataCollection.Serialize(p);
                    break;
                }
                // Kind 2 removes the key and kind 3 clears the whole dictionary. Both still write
                // the key, so every record starts with the same kind-plus-key prefix that the
                // reader expects.
                case 2:
                case 3:
                {
                    byte* p;
                    dataPool.Allocate(1 + sizeof(TKey), &p);
                    *(sbyte*)p = modification.Type; p += 1;
                    *(TKey*)p = modification.Id; p += sizeof(TKey);
                    break;
                }
            }
        }

        // The header pointer is looked up again from its offset rather than reusing ptr, so the
        // final write does not rely on a pointer taken before the loop's allocations. Example:
        // three modifications where one set targets a missing key give newCount 2.
        ptr = dataPool.GetPointer(dataPoolOffset);
        *(int*)ptr = newCount;
        return dataPoolOffset;
    }

    /// <summary>
    /// Returns the number of bytes read after the header count, which is 4 for the change type plus
    /// everything behind it.
    /// </summary>
    public static unsafe int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, SecretInformationCharacterDataCollection> item) where TKey : unmanaged
    {
        int count;
        // GetPointerWithHeader reports the stored count and returns a pointer just past it. For
        // incremental blocks that count is the newCount written by SerializeModifications; for
        // full blocks it is the entry count passed to AllocateWithHeader.
        byte* p = dataPool.GetPointerWithHeader(offset, (uint*)&count);
        // The change type is stored as a four-byte int, but only the value 1 matters. Anything
        // else, including the 0 written by the full serializers, selects full mode.
        var changeType = (sbyte)*((int*)p); p += 4;

        if (changeType != 1)
        {
            byte* start = p;
            // Full mode replaces the contents: the dictionary is cleared and rebuilt. Add throws
            // if a key appears twice in the data.
            item.Clear();
            for (int i = 0; i < count; i++)
            {
                TKey key = *((TKey*)p); p += sizeof(TKey);
                // The stored size only tells a null value from a present one; the pointer advances
                // by whatever Deserialize reports. A value that serialized to zero bytes therefore
                // reads back as null.
                int serializedSize = *((int*)p); p += 4;
                if (serializedSize > 0)
                {
                    var val = new SecretInformationCharacterDataCollection();
                    p += val.Deserialize(p);
                    item.Add(key, val);
                }
                else
                {
                    item.Add(key, null);
                }
            }
            // Example: two entries with int keys and payloads of 10 and 0 bytes consume 18 and 8
            // bytes, so the result is 4 + 26 = 30.
            return 4 + (int)(p - start);
        }

        // Incremental mode
        if (count <= 0)
        {
            // An empty incremental block consumes only the change type.
            return 4;  // Header size
        }

        // p stays on the first record so that the byte count can be taken as p0 - p at the end.
        byte* p0 = p;
        for (int i = 0; i < count; i++)
        {
            sbyte type0 = *((sbyte*)p0); p0++;
            TKey key0 = *((TKey*)p0); p0 += sizeof(TKey);
            // Records are applied in order. A clear (kind 3) followed by a set leaves only that
            // one entry, while the reverse order leaves the dictionary empty.
            switch (type0)
            {
                case 0:
                case 1:
                {
                    int serializedSize = *((int*)p0); p0 += 4;
                    if (serializedSize > 0)
                    {
                        var val = new SecretInformationCharacterDataCollection();
                        p0 += val.Deserialize(p0);
                        // The indexer adds or overwrites, so kinds 0 and 1 behave alike here, and
                        // a set on an absent key creates it.
                        item[key0] = val;
                    }
                    else
                    {
                        item[key0] = null;
                    }
                    break;
                }
                case 2:
                    // Removing a key that is not present leaves the dictionary unchanged.
                    item.Remove(key0);
                    break;
                case 3:
                    // The key read for a clear record is ignored; it is there only to keep the
                    // record layout uniform.
                    item.Clear();
                    break;
            }
        }

        return 4 + (int)(p0 - p);
    }

    // ============================================
    // Type: Dictionary<TKey, InscribedCharacter>
    // ============================================

    /// <summary>
    /// Serialize Dictionary&lt;TKey, InscribedCharacter&gt; (full mode, dense).
    /// </summary>
    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, InscribedCharacter> item, RawDataPool dataPool) where TKey : unmanaged
    {
        // totalSize starts at 4 for the change-type int and then adds, per entry, the key, a
        // four-byte size and the payload size from GetSerializedSize. With an int key, one 12-byte
        // value and one null, that is 4 + 20 + 8 = 32.
        int totalSize = 4;
        foreach (var kvp in item)
        {
            var value = kvp.Value;
            if (value != null)
                totalSize += sizeof(TKey) + 4 + value.GetSerializedSize();  // id + serializedSize + data
            else
                totalSize += sizeof(TKey) + 4;  // id + serializedSize(0)
        }

        byte* p;
        // AllocateWithHeader stores the entry count in the header that GetPointerWithHeader later
        // reads back. The 0 written next is the change type, which the reader treats as full mode.
        int offset = dataPool.AllocateWithHeader(totalSize, &p, (uint)item.Count, false);
        *((int*)p) = 0; p += 4;

        // This second pass must see the dictionary in the same state as the sizing pass, because
        // the allocation was made for exactly those entries.
        foreach (var kvp in item)
        {
            var id = kvp.Key;
            var value = kvp.Value;

            *((TKey*)p) = id; p += sizeof(TKey);

            if (value != null)
            {
                // The size slot is reserved before serializing and filled afterwards with the byte
                // count Serialize returns. That count has to match GetSerializedSize, or the
                // writes leave the allocation.
                byte* sizePtr = p; p += 4;  // Reserve 4 bytes for serializedSize
                int serializedSize = value.Serialize(p);
                p += serializedSize;
                *((int*)sizePtr) = serializedSize;
            }
            else
            {
                *((int*)p) = 0; p += 4;  // serializedSize = 0 for null
            }
        }

        // The returned offset marks the start of the header block, and this is the offset
        // DeserializeModifications takes.
        return offset;
    }

    /// <summary>
    /// Serialize InscribedCharacter collection modifications (sparse changes).
    /// </summary>
    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, InscribedCharacter> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
    {
        // Uses the same record format as the overload above: a header with the count and change
        // type 1, then one kind-plus-key record for each modification that is kept.
        int count = modifications.Items.Count;
        int newCount = count;

        byte* ptr;
        int dataPoolOffset = dataPool.Allocate(8, &ptr);  // Header: count(4) + changeType(4)
        *((int*)(ptr + 4)) = 1;

        for (int i = 0; i < count; i++)
        {
            SingleValueCollectionModification<TKey> modification = modifications.Items[i];
            switch (modification.Type)
            {
                case 0:
                case 1:
                {
                    if (!item.TryGetValue(modification.Id, out var dataCollection))
                    {
                        newCount--;
                        break;
                    }
                    // Null values are sent with size 0, and the reader stores null for them.
                    int serializedSize = dataCollection?.GetSerializedSize() ?? 0;
                    int totalSize = 1 + sizeof(TKey) + 4 + serializedSize;
                    byte* p;
                    dataPool.Allocate(totalSize, &p);
                    *(sbyte*)p = modification.Type; p += 1;
                    *(TKey*)p = modification.Id; p += sizeof(TKey);
                    *(int*)p = serializedSize; p += 4;
                    if (serializedSize > 0) p += dataCollection.Serialize(p);
                    break;
                }
                case 2:
                // Remove and clear records carry only the kind byte and the key, 1 + sizeof(TKey)
                // bytes, which is 5 with an int key.
                case 3:
                {
                    byte* p;
                    dataPool.Allocate(1 + sizeof(TKey), &p);
                    *(sbyte*)p = modification.Type; p += 1;
                    *(TKey*)p = modification.Id; p += sizeof(TKey);
                    break;
                }
            }
        }

        // The count is written only now, through a pointer fetched again from the header offset,
        // because skipped records are known only after the loop.
        ptr = dataPool.GetPointer(dataPoolOffset);
        *(int*)ptr = newCount;
        return dataPoolOffset;
    }

    public static unsafe int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, InscribedCharacter> item) where TKey : unmanaged
    {
        int count;
        byte* p = dataPool.GetPointerWithHeader(offset, (uint*)&count);
        var changeType = (sbyte)*((int*)p); p += 4;

        if (changeType != 1)
        {
            // Full mode
            byte* start = p;
            // The dictionary is emptied before entries are added, so full mode yields exactly the
            // serialized contents.
            item.Clear();
            for (int i = 0; i < count; i++)
            {
                TKey key = *((TKey*)p); p += sizeof(TKey);
                int serializedSize = *((int*)p); p += 4;
                if (serializedSize > 0)
                {
                    var val = new InscribedCharacter();
                    p += val.Deserialize(p);
                    item.Add(key, val);
                }
                else
                {
                    item.Add(key, null);
                }
            }
            // The result counts the change type plus all entry bytes, which matches the totalSize
            // computed by the full serializer. For the 32-byte example there it is 4 + 28 = 32.
            return 4 + (int)(p - start);
        }

        // Incremental mode
        if (count <= 0)
        {
            return 4;  // Header size
        }

        byte* p0 = p;
        for (int i = 0; i < count; i++)
        {
            // Every record starts with the kind byte and the key, whatever its kind, so this
            // prefix is read before the switch.
            sbyte type0 = *((sbyte*)p0); p0++;
            TKey key0 = *((TKey*)p0); p0 += sizeof(TKey);
            switch (type0)
            {
                case 0:
                case 1:
                {
                    int serializedSize = *((int*)p0); p0 += 4;
                    if (serializedSize > 0)
                    {
                        var val = new InscribedCharacter();
                        p0 += val.Deserialize(p0);
                        item[key0] = val;
                    }
                    else
                    {
                        item[key0] = null;
                    }
                    break;
                }
                case 2:
                    item.Remove(key0);
                    break;
                case 3:
                    // A clear partway through the block discards everything that earlier records
                    // in the same block applied.
                    item.Clear();
                    break;
            }
        }

        return 4 + (int)(p0 - p);
    }

    // ============================================
    // Type: Dictionary<TKey, SkillPowerChangeCollection>
    // ============================================

    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, SkillPowerChangeCollection> item, RawDataPool dataPool) where TKey : unmanaged
    {
        // Sizing follows the same per-entry rule as the other reference-typed values: key plus
        // four-byte size plus payload, or key plus a zero size for null.
        int totalSize = 4;
        foreach (var kvp in item)
        {
            var value = kvp.Value;
            if (value != null)
                totalSize += sizeof(TKey) + 4 + value.GetSerializedSize();
            else
                totalSize += sizeof(TKey) + 4;
        }

        byte* p;
        // The count passed to AllocateWithHeader must equal the number of entries written below,
        // since the reader loops exactly that many times.
        int offset = dataPool.AllocateWithHeader(totalSize, &p, (uint)item.Count, false);
        *((int*)p) = 0; p += 4;
        foreach (var kvp in item)
        {
            var id = kvp.Key;
            var value = kvp.Value;
            *((TKey*)p) = id; p += sizeof(TKey);
            if (value != null)
            {
                // Filling in the size after Serialize keeps the stored length equal to the bytes
                // actually produced.
                byte* sizePtr = p; p += 4;
                int serializedSize = value.Serialize(p);
                p += serializedSize;
                *((int*)sizePtr) = serializedSize;
            }
            else
            {
                *((int*)p) = 0; p += 4;
            }
        }
        return offset;
    }

    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, SkillPowerChangeCollection> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
    {
        int count = modifications.Items.Count;
        int newCount = count;
        byte* ptr;
        int dataPoolOffset = dataPool.Allocate(8, &ptr);
        *((int*)(ptr + 4)) = 1;
        for (int i = 0; i < count; i++)
        {
            var modification = modifications.Items[i];
            switch (modification.Type)
            {
                case 0:
                case 1:
                    // TryGetValue is checked at flush time, so a record carries the latest value;
                    // a missing key means no record and one less in newCount.
                    if (!item.TryGetValue(modification.Id, out var dataCollection))
                    {
                        newCount--;
                        break;
                    }
                    // ss is the payload size, 0 for null. ts adds the kind byte, the key and the
                    // size field.
                    int ss = dataCollection?.GetSerializedSize() ?? 0;
                    int ts = 1 + sizeof(TKey) + 4 + ss;
                    byte* p2;
                    dataPool.Allocate(ts, &p2);
                    *(sbyte*)p2 = modification.Type; p2 += 1;
                    *(TKey*)p2 = modification.Id; p2 += sizeof(TKey);
                    *(int*)p2 = ss; p2 += 4;
                    if (ss > 0) p2 += dataCollection.Serialize(p2);
                    break;
                case 2:
                case 3:
                    byte* p3;
                    dataPool.Allocate(1 + sizeof(TKey), &p3);
                    *(sbyte*)p3 = modification.Type; p3 += 1;
                    *(TKey*)p3 = modification.Id; p3 += sizeof(TKey);
                    break;
            }
        }
        ptr = dataPool.GetPointer(dataPoolOffset);
        *(int*)ptr = newCount;
        return dataPoolOffset;
    }

    public static unsafe int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, SkillPowerChangeCollection> item) where TKey : unmanaged
    {
        int count;
        byte* p = dataPool.GetPointerWithHeader(offset, (uint*)&count);
        var changeType = (sbyte)*((int*)p); p += 4;
        if (changeType != 1)
        {
            byte* start = p;
            // Full mode clears first and then adds each entry, storing null where the size is 0.
            item.Clear();
            for (int i = 0; i < count; i++)
            {
                TKey key = *((TKey*)p); p += sizeof(TKey);
                int serializedSize = *((int*)p); p += 4;
                if (serializedSize > 0)
                {
                    var val = new SkillPowerChangeCollection();
                    p += val.Deserialize(p);
                    item.Add(key, val);
                }
                else item.Add(key, null);
            }
            return 4 + (int)(p - start);
        }
        // An incremental block with no records consumes only the four-byte change type.
        if (count <= 0) return 4;
        byte* p0 = p;
        for (int i = 0; i < count; i++)
        {
            sbyte type0 = *((sbyte*)p0); p0++;
            TKey key0 = *((TKey*)p0); p0 += sizeof(TKey);
            // Kinds 0 and 1 assign, kind 2 removes and kind 3 clears, applied in record order.
            switch (type0)
            {
                case 0:
                case 1:
                    int ss = *((int*)p0); p0 += 4;
                    if (ss > 0)
                    {
                        var val = new SkillPowerChangeCollection();
                        p0 += val.Deserialize(p0);
                        item[key0] = val;
                    }
                    else item[key0] = null;
                    break;
                case 2: item.Remove(key0); break;
                case 3: item.Clear(); break;
            }
        }
        return 4 + (int)(p0 - p);
    }

    // ============================================
    // Type: Dictionary<TKey, CombatSkillKey>
    // ============================================

    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, CombatSkillKey> item, RawDataPool dataPool) where TKey : unmanaged
    {
        int count = item.Count;
        // Values are written without a size field, and each is counted as 8 bytes, so the size per
        // entry is fixed. With an int key and 3 entries, the total is 4 + 12 * 3 = 40.
        int totalSize = 4 + (sizeof(TKey) + 8) * count;

        byte* p;
        // The header holds the entry count, and the first payload int is change type 0.
        int offset = dataPool.AllocateWithHeader(totalSize, &p, (uint)count, false);
        *((int*)p) = 0; p += 4;

        foreach (var kvp in item)
        {
            var id = kvp.Key;
            var value = kvp.Value;
            *((TKey*)p) = id; p += sizeof(TKey);
            // Each value's Serialize advances p by the bytes it wrote, which has to be the 8
            // assumed in totalSize.
            p += value.Serialize(p);
        }

        return offset;
    }

    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, CombatSkillKey> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
    {
        int count = modifications.Items.Count;
        int newCount = count;

        byte* ptr;
        int dataPoolOffset = dataPool.Allocate(8, &ptr);
        *((int*)(ptr + 4)) = 1;

        for (int i = 0; i < count; i++)
        {
            SingleValueCollectionModification<TKey> modification = modifications.Items[i];
            switch (modification.Type)
            {
                case 0:
                case 1:
                {
                    if (!item.TryGetValue(modification.Id, out var dataCollection))
                    {
                        newCount--;
                        break;
                    }
                    // A set record is the kind byte, the key and the 8-byte value. There is no
                    // size field because these values have no null form here.
                    int totalSize = 1 + sizeof(TKey) + 8;
                    byte* p;
                    dataPool.Allocate(totalSize, &p);
                    *(sbyte*)p = modification.Type; p += 1;
                    *(TKey*)p = modification.Id; p += sizeof(TKey);
                    p += dataCollection.Serialize(p);
                    break;
                }
                case 2:
                case 3:
                {
                    byte* p;
                    dataPool.Allocate(1 + sizeof(TKey), &p);
                    *(sbyte*)p = modification.Type; p += 1;
                    *(TKey*)p = modification.Id; p += sizeof(TKey);
                    break;
                }
            }
        }

        ptr = dataPool.GetPointer(dataPoolOffset);
        *(int*)ptr = newCount;
        return dataPoolOffset;
    }

    public static unsafe int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, CombatSkillKey> item) where TKey : unmanaged
    {
        int count;
        byte* p = dataPool.GetPointerWithHeader(offset, (uint*)&count);
        var changeType = (sbyte)*((int*)p); p += 4;

        if (changeType != 1)
        {
            byte* start = p;
            // Full mode rebuilds the dictionary from scratch, and each value is read straight
            // after its key with no size prefix.
            item.Clear();
            for (int i = 0; i < count; i++)
            {
                TKey key = *((TKey*)p); p += sizeof(TKey);
                // default(CombatSkillKey) is the starting value that Deserialize fills in from the
                // bytes.
                var val = default(CombatSkillKey);
                p += val.Deserialize(p);
                item.Add(key, val);
            }
            // Example: 3 entries with int keys consume 3 * (4 + 8) bytes, so this returns 4 + 36 =
            // 40, equal to the full serializer's totalSize.
            return 4 + (int)(p - start);
        }

        if (count <= 0) return 4;

        byte* p0 = p;
        for (int i = 0; i < count; i++)
        {
            sbyte type0 = *((sbyte*)p0); p0++;
            TKey key0 = *((TKey*)p0); p0 += sizeof(TKey);
            switch (type0)
            {
                case 0:
                case 1:
                {
                    // Set records have no size field, so the value bytes follow the key directly.
                    var val = default(CombatSkillKey);
                    p0 += val.Deserialize(p0);
                    item[key0] = val;
                    break;
                }
                case 2:
                    item.Remove(key0);
                    break;
                case 3:
                    item.Clear();
                    break;
            }
        }

        return 4 + (int)(p0 - p);
    }

    // ============================================
    // Type: Dictionary<TKey, int>
    // ============================================

    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, int> item, RawDataPool dataPool) where TKey : unmanaged
    {
        int count = item.Count;
        // Each entry is the key followed by the raw int, with no per-entry size. With an int key
        // and 2 entries, that is 4 + 8 * 2 = 20 bytes.
        int totalSize = 4 + (sizeof(TKey) + 4) * count;  // Each element: key + int value

        byte* p;
        int offset = dataPool.AllocateWithHeader(totalSize, &p, (uint)count, false);
        *((int*)p) = 0; p += 4;
        foreach (var kvp in item)
        {
            *((TKey*)p) = kvp.Key; p += sizeof(TKey);
            *((int*)p) = kvp.Value; p += 4;
        }
        return offset;
    }

    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, int> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
    {
        int count = modifications.Items.Count;
        int newCount = count;
        byte* ptr;
        int dataPoolOffset = dataPool.Allocate(8, &ptr);
        *((int*)(ptr + 4)) = 1;
        for (int i = 0; i < count; i++)
        {
            var modification = modifications.Items[i];
            switch (modification.Type)
            {
                case 0:
                case 1:
                    // The current int is captured at flush time; a key that is missing now is
                    // skipped and not counted.
                    if (!item.TryGetValue(modification.Id, out int intValue))
                    {
                        newCount--;
                        break;
                    }
                    // A set record is 1 + sizeof(TKey) + 4 bytes, which is 9 with an int key;
                    // remove and clear records are 5.
                    int totalSize = 1 + sizeof(TKey) + 4;
                    byte* p2;
                    dataPool.Allocate(totalSize, &p2);
                    *(sbyte*)p2 = modification.Type; p2 += 1;
                    *(TKey*)p2 = modification.Id; p2 += sizeof(TKey);
                    *(int*)p2 = intValue; p2 += 4;
                    break;
                case 2:
                case 3:
                    byte* p3;
                    dataPool.Allocate(1 + sizeof(TKey), &p3);
                    *(sbyte*)p3 = modification.Type; p3 += 1;
                    *(TKey*)p3 = modification.Id; p3 += sizeof(TKey);
                    break;
            }
        }
        // Example: set 5 (present), remove 7 and set 9 (absent) give newCount 2 and 9 + 5 = 14
        // bytes of records after the 8-byte header.
        ptr = dataPool.GetPointer(dataPoolOffset);
        *(int*)ptr = newCount;
        return dataPoolOffset;
    }

    public static unsafe int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, int> item) where TKey : unmanaged
    {
        int count;
        byte* p = dataPool.GetPointerWithHeader(offset, (uint*)&count);
        var changeType = (sbyte)*((int*)p); p += 4;
        // Any change type other than 1 is read as a full dictionary of key-int pairs.
        if (changeType != 1)
        {
            byte* start = p;
            item.Clear();
            for (int i = 0; i < count; i++)
            {
                TKey key = *((TKey*)p); p += sizeof(TKey);
                int val = *((int*)p); p += 4;
                item.Add(key, val);
            }
            // For two int-keyed entries this returns 4 + 16 = 20, which matches the serialized
            // totalSize.
            return 4 + (int)(p - start);
        }
        if (count <= 0) return 4;
        byte* p0 = p;
        for (int i = 0; i < count; i++)
        {
            sbyte type0 = *((sbyte*)p0); p0++;
            TKey key0 = *((TKey*)p0); p0 += sizeof(TKey);
            switch (type0)
            {
                case 0:
                case 1:
                    // The int follows the key directly, and the indexer adds or overwrites it.
                    int val = *((int*)p0); p0 += 4;
                    item[key0] = val; break;
                case 2: item.Remove(key0); break;
                case 3: item.Clear(); break;
            }
        }
        return 4 + (int)(p0 - p);
    }

    // ============================================
    // Type: Dictionary<TKey, CrossAreaMoveInfo>
    // ============================================

    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, CrossAreaMoveInfo> item, RawDataPool dataPool) where TKey : unmanaged
    {
        // The full-mode size is 4 for the change type plus, per entry, the key, the size field and
        // the payload.
        int totalSize = 4;
        foreach (var kvp in item)
        {
            var value = kvp.Value;
            if (value != null)
                totalSize += sizeof(TKey) + 4 + value.GetSerializedSize();
            else
                totalSize += sizeof(TKey) + 4;
        }

        byte* p;
        // The header count comes from item.Count, and the reader relies on it to know how many
        // entries to read.
        int offset = dataPool.AllocateWithHeader(totalSize, &p, (uint)item.Count, false);
        *((int*)p) = 0; p += 4;
        foreach (var kvp in item)
        {
            var id = kvp.Key;
            var value = kvp.Value;
            *((TKey*)p) = id; p += sizeof(TKey);
            if (value != null)
            {
                byte* sizePtr = p; p += 4;
                int serializedSize = value.Serialize(p);
                p += serializedSize;
                *((int*)sizePtr) = serializedSize;
            }
            else
            {
                *((int*)p) = 0; p += 4;
            }
        }
        return offset;
    }

    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, CrossAreaMoveInfo> item, RawDataPool dataPool, SingleValueCollectionModificationCollection<TKey> modifications) where TKey : unmanaged
    {
        int count = modifications.Items.Count;
        int newCount = count;
        byte* ptr;
        // Uses the same incremental header as the other overloads: the count at offset 0, filled
        // in last, and change type 1 at offset 4.
        int dataPoolOffset = dataPool.Allocate(8, &ptr);
        *((int*)(ptr + 4)) = 1;
        for (int i = 0; i < count; i++)
        {
            var modification = modifications.Items[i];
            switch (modification.Type)
            {
                case 0:
                case 1:
                    if (!item.TryGetValue(modification.Id, out var dataCollection))
                    {
                        newCount--;
                        break;
                    }
                    // Null values are sent with ss 0 and no payload.
                    int ss = dataCollection?.GetSerializedSize() ?? 0;
                    int ts = 1 + sizeof(TKey) + 4 + ss;
                    byte* p2;
                    dataPool.Allocate(ts, &p2);
                    *(sbyte*)p2 = modification.Type; p2 += 1;
                    *(TKey*)p2 = modification.Id; p2 += sizeof(TKey);
                    *(int*)p2 = ss; p2 += 4;
                    if (ss > 0) p2 += dataCollection.Serialize(p2);
                    break;
                case 2:
                case 3:
                    byte* p3;
                    dataPool.Allocate(1 + sizeof(TKey), &p3);
                    *(sbyte*)p3 = modification.Type; p3 += 1;
                    *(TKey*)p3 = modification.Id; p3 += sizeof(TKey);
                    break;
            }
        }
        ptr = dataPool.GetPointer(dataPoolOffset);
        *(int*)ptr = newCount;
        return dataPoolOffset;
    }

    public static unsafe int DeserializeModifications<TKey>(RawDataPool dataPool, int offset, IDictionary<TKey, CrossAreaMoveInfo> item) where TKey : unmanaged
    {
        int count;
        byte* p = dataPool.GetPointerWithHeader(offset, (uint*)&count);
        var changeType = (sbyte)*((int*)p); p += 4;
        if (changeType != 1)
        {
            byte* start = p;
            // Full mode clears the dictionary, then adds each key with its value, or with null
            // where the size is 0.
            item.Clear();
            for (int i = 0; i < count; i++)
            {
                TKey key = *((TKey*)p); p += sizeof(TKey);
                int serializedSize = *((int*)p); p += 4;
                if (serializedSize > 0)
                {
                    var val = new CrossAreaMoveInfo();
                    p += val.Deserialize(p);
                    item.Add(key, val);
                }
                else item.Add(key, null);
            }
            return 4 + (int)(p - start);
        }
        if (count <= 0) return 4;
        byte* p0 = p;
        for (int i = 0; i < count; i++)
        {
            sbyte type0 = *((sbyte*)p0); p0++;
            TKey key0 = *((TKey*)p0); p0 += sizeof(TKey);
            switch (type0)
            {
                case 0:
                case 1:
                    // An ss2 greater than zero means a payload follows; zero stores null.
                    int ss2 = *((int*)p0); p0 += 4;
                    if (ss2 > 0)
                    {
                        var val = new CrossAreaMoveInfo();
                        p0 += val.Deserialize(p0);
                        item[key0] = val;
                    }
                    else item[key0] = null;
                    break;
                case 2: item.Remove(key0); break;
                case 3: item.Clear(); break;
            }
        }
        // The bytes consumed are the change type plus the distance walked across the records.
        return 4 + (int)(p0 - p);
    }

    // ============================================
    // Type: Dictionary<TKey, MapBlockData>
    // ============================================

    public static unsafe int SerializeModifications<TKey>(IDictionary<TKey, MapBlockData> item, RawDataPool dataPool) where TKey : unmanaged
    {
        // Uses the same full-mode layout as the other reference-typed values: change type 0, then
        // key, four-byte size and payload per entry, with size 0 standing for null.
        int totalSize = 4;
        foreach (var kvp in item)
        {
            var value = kvp.Value;
            if (value != null)
                totalSize += sizeof(TKey) + 4 + value.GetSerializedSize();
            else
                totalSize += sizeof(TKey) + 4;
        }

        byte* p;
        // The header count is item.Count, so the dictionary must not change between the sizing
        // loop and the writing loop.
        int offset = dataPool.AllocateWithHeader(totalSize, &p, (uint)item.Count, false);
        *((int*)p) = 0; p += 4;
        foreach (var kvp in item)
        {
            var id = kvp.Key;
            var value = kvp.Value;
            *((TKey*)p) = id; p += sizeof(TKey);
            if (value != null)
            {
                byte* sizePtr = p; p += 4;
                // Serialize's return value both advances p and becomes the stored size.
                int serializedSize = value.Serialize(p);
                p += serializedSize;
                *((int*)sizePtr) = serializedSize;
            }
            else
            {
                *((int*)p) = 0; p += 4;
            }
        }
        // Returns the offset of the header block within the pool.
        return offset;
    }
}
