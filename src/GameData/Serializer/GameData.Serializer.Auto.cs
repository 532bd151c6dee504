/*
 * Converts event-display objects and special-effect lists, as single values and as arrays and
 * lists, to and from raw bytes in a RawDataPool, with one Serialize/Deserialize overload pair per
 * shape. Serialize first works out the payload size, gets one pool block with a header word, then
 * has each object write itself through a byte pointer. Deserialize reads that header back, refills
 * or rebuilds the caller's value through its ref parameter, and returns the bytes it consumed,
 * counting the 4-byte header. The header holds a byte size for single objects and an element count
 * for collections, and 0 means null or empty. The fixed 24-byte type is written with no header;
 * nullable object collections prefix each slot with its own size.
 */
namespace GameData.Serializer
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using Config;
    using GameData.Common;
    using GameData.Domains;
    using GameData.Serializer;
    using GameData.Utilities;
    using GameData.Domains.Character;
    using GameData.Domains.Adventure;
    using GameData.Domains.Global;
    using GameData.Domains.Character.Relation;
    using GameData.Domains.Combat;
    using GameData.Domains.CombatSkill;
    using GameData.Domains.Item;
    using GameData.Domains.Map;
    using GameData.Domains.World;
    using GameData.Domains.Information;
    using GameData.Domains.Character.AvatarSystem;
    using GameData.Domains.Organization;
    using GameData.Domains.Taiwu;
    using GameData.Domains.Item.Display;
    using GameData.Domains.TaiwuEvent.DisplayEvent;
    using GameData.Domains.SpecialEffect;


public static partial class Serializer
{
/// <summary>
/// Writes the list as a count header followed by the elements packed back to back, with no
/// per-element size or null marker; a null or empty list becomes a header of 0 with no payload.
/// </summary>
public static unsafe int Serialize(List<GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter> item, RawDataPool dataPool)
{
    if ((item != null) && item.Count > 0)
    {
        // Two passes: the first sums the exact sizes so the pool block can be allocated once,
        // before anything is written into it.
        int totalSize = 0;
        int elementCount = item.Count;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            totalSize += item[i].GetSerializedSize();
        }

        // The header stores the element count, not the byte total, so the reader loops by count
        // and depends on each element reporting how many bytes it read. Example: three filters of
        // 10 bytes each give a 30-byte payload with header 3.
        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            // Each element's Serialize returns the bytes it wrote, which moves the pointer to
            // where the next element starts; this must equal its GetSerializedSize so the writes
            // fill exactly the block sized above.
            pData += item[i].Serialize(pData);
        }
        return num;
    }
    else
    {
        // Null and empty both produce header 0, so the reader cannot tell them apart.
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Reads a list written by the matching Serialize into the caller's list, creating one only when
/// the ref is null, and returns the bytes consumed.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter> item)
{
    int elementCount;
    // pData points just past the 4-byte header, and elementCount is the value the writer stored in
    // it.
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {

        // The list is cleared and refilled, so previous elements are discarded rather than
        // refilled slot by slot as the EventSelectItemData list reader below does.
        if(item != null)
        {
            item.Clear();
        }
        else
        {
            item = new List<GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter>();
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            // Each slot gets a fresh element, and the pointer advances by the count its
            // Deserialize reports, because the stream has no size prefixes to skip by.
            GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter();
            pData2 += elementValue.Deserialize(pData2);
            item.Add(elementValue);
        }
        // Consumed bytes are the payload walked plus the header. Example: three 10-byte elements
        // give 30 + 4 = 34.
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // On count 0 an existing list is emptied but kept, so the caller's reference stays
        // non-null; a null ref stays null.
        item?.Clear();
        return 4;
    }
}

/// <summary>
/// Writes one object as a header holding its byte size followed by its bytes; null gives header 0
/// and no payload.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData item, RawDataPool dataPool)
{
    if(item != null)
    {
        int serializedSize = item.GetSerializedSize();
        byte* pData;
        // For single objects the header value is the byte size, which lets Deserialize report the
        // consumed length without using the object's own return value.
        int num = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize);
        // The byte count returned here is not needed, since the header already fixes the length.
        item.Serialize(pData);
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Refills the caller's existing instance when there is one, so the fields it reads are overwritten
/// in place rather than on a new object.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData item)
{
    int serializedSize;
    byte* pData = dataPool.GetPointerWithHeader(offset, out serializedSize);
    // A header of 0 is what the writer emits for null, so the ref target is set to null to match.
    if(serializedSize > 0)
    {
        if(item == null)
        {
            item = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData();
        }
        item.Deserialize(pData);
        // The returned length comes from the header: an 18-byte object yields 22, whatever
        // item.Deserialize itself returns.
        return 4 + serializedSize;
    }
    else
    {
        // Any instance the caller held is dropped from the ref here, not cleared.
        item = null;
        return 4;
    }
}

/// <summary>
/// Writes an array whose slots may be null: after the count header, each slot gets a 4-byte size
/// prefix followed by its bytes, or a prefix of 0 alone for a null slot.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData[] item, RawDataPool dataPool)
{
    if ((item != null) && (item.Length > 0))
    {
        int totalSize = 0;
        int elementCount = item.Length;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData item2 = item[i];
            // Every slot costs 4 bytes for its prefix even when null. Example: [A of 12 bytes,
            // null, B of 8 bytes] needs 4+12 + 4 + 4+8 = 32 bytes with header 3.
            totalSize += 4;
            if(item2 != null)
            {
                totalSize += item2.GetSerializedSize();
            }
        }

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData item2 = item[i];
            if(item2 != null)
            {
                // The prefix position is remembered so the size can be filled in after the object
                // reports how many bytes it actually wrote.
                byte* pSize = pData;
                pData += 4;
                int num2 = item2.Serialize(pData);
                // The prefix receives the count returned by Serialize, not GetSerializedSize, so
                // it always describes the bytes that follow it.
                pData += num2;
                *(int*)pSize = num2;
            }
            else
            {
                *(int*)pData = 0;
                // A zero prefix with no payload is the null marker the array reader tests for.
                pData += 4;
            }

        }
        return num;
    }
    else
    {
        // An empty array and a null array both serialize to header 0 and are read back as null.
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Reads an array written by the matching Serialize; when the caller's array already has the right
/// length, its element objects are reused and refilled.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData[] item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {

        // A length mismatch replaces the whole array, so none of the old elements are reused; with
        // equal length the same array instance comes back through the ref.
        if(item == null || item.Length != elementCount)
        {
            item = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData[elementCount];
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            // The prefix is only tested for zero; the pointer then moves by what the element's
            // Deserialize reports, so prefix and payload length must agree for the walk to stay
            // aligned with the next prefix.
            int elementSize = *(int*)pData2;
            pData2 += 4;
            if(elementSize > 0)
            {
                // Refilling item[i] in place keeps the caller's object identity for that slot.
                var elementValue = item[i];
                if(elementValue != null)
                {
                    pData2 += elementValue.Deserialize(pData2);
                }
                else
                {
                    elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData();
                    pData2 += elementValue.Deserialize(pData2);
                    item[i] = elementValue;
                }
            }
            else
            {
             // Prefix 0 restores a null slot, overwriting whatever object was there.
             item[i] = null;
            }

        }
        // Example: the 32-byte payload traced in the writer returns 36.
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // Count 0 sets the array ref to null rather than to an empty array.
        item = null;
        return 4;
    }
}

/// <summary>
/// Same byte layout as the array overload above: count header, then per slot a size prefix and
/// payload, or a lone 0 for null.
/// </summary>
public static unsafe int Serialize(List<GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData> item, RawDataPool dataPool)
{
    if ((item != null) && item.Count > 0)
    {
        int totalSize = 0;
        int elementCount = item.Count;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData item2 = item[i];
            // The prefix is counted for every element, null or not, so the allocation covers the
            // zero markers too.
            totalSize += 4;
            if(item2 != null)
            {
                totalSize += item2.GetSerializedSize();
            }
        }

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData item2 = item[i];
            if(item2 != null)
            {
                // Remember where the prefix goes, write the payload, then back-fill the prefix
                // with the returned size.
                byte* pSize = pData;
                pData += 4;
                int num2 = item2.Serialize(pData);
                pData += num2;
                *(int*)pSize = num2;
            }
            else
            {
                *(int*)pData = 0;
                // Null element: a zero prefix and nothing after it.
                pData += 4;
            }

        }
        return num;
    }
    else
    {
        // Null and empty both give header 0; the list reader then clears an existing list rather
        // than nulling it.
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Matches the caller's list to the stream slot by slot: extra tail elements are removed, the first
/// slots are refilled in place, and any further slots are appended.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData> item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {

        if(item == null)
        {
            item = new List<GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData>();
        }
        // oldSize is taken before trimming. When the list was longer, RemoveRange leaves exactly
        // elementCount items, so the i < oldSize test is true for every i in the loop and no index
        // goes past the end.
        int oldSize = item.Count;
        if(elementCount < oldSize)
        {
            // Example: a list of 5 read against a count of 3 drops items 3 and 4, then refills 0
            // to 2.
            item.RemoveRange(elementCount, oldSize - elementCount);
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            int elementSize = *(int*)pData2;
            pData2 += 4;
            if(elementSize > 0)
            {
                // Example: a list of 2 read against a count of 4 refills slots 0 and 1 and appends
                // slots 2 and 3.
                if(i < oldSize)
                {
                    var elementValue = item[i];
                    if(elementValue != null)
                    {
                        pData2 += elementValue.Deserialize(pData2);
                    }
                    else
                    {
                        elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData();
                        pData2 += elementValue.Deserialize(pData2);
                        item[i] = elementValue;
                    }
                }
                else
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectItemData();
                    pData2 += elementValue.Deserialize(pData2);
                    // Appending in loop order keeps the list index equal to i, since every earlier
                    // slot has already been set or added.
                    item.Add(elementValue);
                }
            }
            else
            {
                if(i < oldSize)
                {
                    // Null slots are kept as null entries, so the list keeps the stream's length
                    // and element positions.
                    item[i] = null;
                }
                else
                {
                    item.Add(null);
                }
            }

        }
        // Consumed bytes are the walked payload, prefixes included, plus the 4-byte header.
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // Count 0 empties an existing list instead of nulling it, unlike the array reader.
        item?.Clear();
        return 4;
    }
}

/// <summary>
/// Writes the value into a fixed 24-byte block with no header, so nothing in the pool records its
/// size and there is no null marker.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData item, RawDataPool dataPool)
{
    byte* pData;
    // 24 is the size this overload and both collection writers assume for the type, so
    // item.Serialize must write exactly that many bytes.
    int result = dataPool.Allocate(24, out pData);
    item.Serialize(pData);
    return result;
}

/// <summary>
/// No header is read, so offset must point straight at the 24 bytes; the ref lets the caller's
/// variable receive the filled value, and the return is the byte count item.Deserialize reports.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData item)
{
    byte* pData = dataPool.GetPointer(offset);
    return item.Deserialize(pData);
}

/// <summary>
/// Arrays of the fixed-size type: count header, then elements packed at 24 bytes each with no
/// prefixes and no null markers.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData[] item, RawDataPool dataPool)
{
    if ((item != null) && item.Length > 0)
    {
        int arrayLength = item.Length;
        // The size comes from the count rather than from asking each element. Example: 5 elements
        // need 120 bytes.
        int totalSize = 24 * arrayLength;
        byte* pData;

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)arrayLength);
        for (int i = 0; i < arrayLength; i++)
        {
            // Advances by the returned count, not a literal 24, so the two must agree for the
            // writes to fill the block computed above.
            pData += item[i].Serialize(pData);
        }
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Every slot is overwritten with a freshly constructed value filled from the stream; the caller's
/// array itself is reused only when its length matches the count.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData[] item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {
        if (item == null || item.Length != elementCount)
        {
            item = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData[elementCount];
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData();
            pData2 += elementValue.Deserialize(pData2);
            item[i] = elementValue;
        }
        // Example: 5 elements each reading 24 bytes give 120 + 4 = 124.
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // Count 0 leaves the ref null, as for the other array readers.
        item = null;
        return 4;
    }
}

/// <summary>
/// Same layout as the array overload, so a list and an array of this type produce identical bytes.
/// </summary>
public static unsafe int Serialize(List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData> item, RawDataPool dataPool)
{
    if ((item != null) && (item.Count > 0))
    {
        int arrayLength = item.Count;
        // Example: a 3-element list allocates 72 payload bytes with header 3.
        int totalSize = 24 * arrayLength;
        byte* pData;

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)arrayLength);
        for (int i = 0; i < arrayLength; i++)
        {
            pData += item[i].Serialize(pData);
        }
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Clears and refills the caller's list, or creates one when the ref is null.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData> item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {
        if(item != null)
        {
            item.Clear();
        }
        else
        {
            item = new List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData>();
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventCharacterNameDecodeData();
            pData2 += elementValue.Deserialize(pData2);
            item.Add(elementValue);
        }
        // Example: 2 elements each reading 24 bytes give 48 + 4 = 52.
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // Count 0 empties an existing list but keeps the instance.
        item?.Clear();
        return 4;
    }
}

/// <summary>
/// Size-header layout as for EventSelectItemData: the header holds the byte count, and 0 stands for
/// null.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData item, RawDataPool dataPool)
{
    if(item != null)
    {
        int serializedSize = item.GetSerializedSize();
        byte* pData;
        // Storing the size in the header is what lets the reader return 4 plus that size directly.
        int num = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize);
        item.Serialize(pData);
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// A zero header nulls the ref; otherwise the existing instance, or a new one, is filled from the
/// payload.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData item)
{
    int serializedSize;
    byte* pData = dataPool.GetPointerWithHeader(offset, out serializedSize);
    if(serializedSize > 0)
    {
        if(item == null)
        {
            item = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData();
        }
        item.Deserialize(pData);
        // Example: a 40-byte object reports 44 consumed.
        return 4 + serializedSize;
    }
    else
    {
        item = null;
        return 4;
    }
}

/// <summary>
/// Count header, then a 4-byte size prefix per slot with 0 for null, the same format as the
/// EventSelectItemData array writer.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData[] item, RawDataPool dataPool)
{
    if ((item != null) && (item.Length > 0))
    {
        int totalSize = 0;
        int elementCount = item.Length;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData item2 = item[i];
            // Example: two 20-byte objects and one null need 4+20 + 4+20 + 4 = 52 bytes with
            // header 3.
            totalSize += 4;
            if(item2 != null)
            {
                totalSize += item2.GetSerializedSize();
            }
        }

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData item2 = item[i];
            if(item2 != null)
            {
                // The prefix slot is saved and back-filled after the payload with the size
                // Serialize returns.
                byte* pSize = pData;
                pData += 4;
                int num2 = item2.Serialize(pData);
                pData += num2;
                *(int*)pSize = num2;
            }
            else
            {
                *(int*)pData = 0;
                // A null slot is a lone zero prefix.
                pData += 4;
            }

        }
        return num;
    }
    else
    {
        // Empty and null arrays both become header 0 and come back as null.
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Reads the prefixed array format, reusing the caller's array and its element objects only when
/// the length already matches.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData[] item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {

        // On a length mismatch a new array is allocated and every slot is filled from the stream.
        if(item == null || item.Length != elementCount)
        {
            item = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData[elementCount];
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            // Only a zero test is made on the prefix; the walk advances by the element's own
            // reported length.
            int elementSize = *(int*)pData2;
            pData2 += 4;
            if(elementSize > 0)
            {
                var elementValue = item[i];
                if(elementValue != null)
                {
                    pData2 += elementValue.Deserialize(pData2);
                }
                else
                {
                    elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData();
                    pData2 += elementValue.Deserialize(pData2);
                    item[i] = elementValue;
                }
            }
            else
            {
             // A zero prefix clears the slot to null even if an object was held there.
             item[i] = null;
            }

        }
        // Example: the 52-byte payload traced in the writer returns 56.
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // Count 0 makes the array ref null.
        item = null;
        return 4;
    }
}

/// <summary>
/// List writer with the prefixed per-slot layout, identical in bytes to the array writer for this
/// type.
/// </summary>
public static unsafe int Serialize(List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData> item, RawDataPool dataPool)
{
    if ((item != null) && item.Count > 0)
    {
        int totalSize = 0;
        int elementCount = item.Count;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData item2 = item[i];
            // Each slot reserves its 4-byte prefix first, then adds its payload size only when it
            // is not null.
            totalSize += 4;
            if(item2 != null)
            {
                totalSize += item2.GetSerializedSize();
            }
        }

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData item2 = item[i];
            if(item2 != null)
            {
                byte* pSize = pData;
                pData += 4;
                int num2 = item2.Serialize(pData);
                pData += num2;
                *(int*)pSize = num2;
            }
            else
            {
                *(int*)pData = 0;
                pData += 4;
            }

        }
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Matches the caller's list to the stream: trims the surplus, refills existing slots, appends the
/// rest, and records nulls as null entries.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData> item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {

        if(item == null)
        {
            item = new List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData>();
        }
        // Captured before trimming; after RemoveRange every loop index below elementCount is also
        // below oldSize whenever the list was longer.
        int oldSize = item.Count;
        if(elementCount < oldSize)
        {
            // Example: 4 existing items against a count of 1 removes 3, leaving only slot 0 to
            // refill.
            item.RemoveRange(elementCount, oldSize - elementCount);
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            int elementSize = *(int*)pData2;
            pData2 += 4;
            if(elementSize > 0)
            {
                // Slots that already existed are refilled in place, or replaced with a new object
                // when they held null.
                if(i < oldSize)
                {
                    var elementValue = item[i];
                    if(elementValue != null)
                    {
                        pData2 += elementValue.Deserialize(pData2);
                    }
                    else
                    {
                        elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData();
                        pData2 += elementValue.Deserialize(pData2);
                        item[i] = elementValue;
                    }
                }
                else
                {
                    // Past the old length, each new element is appended in order, so its index
                    // equals i.
                    GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayData();
                    pData2 += elementValue.Deserialize(pData2);
                    item.Add(elementValue);
                }
            }
            else
            {
                // A zero prefix writes a null entry, either over an existing slot or as a new one.
                if(i < oldSize)
                {
                    item[i] = null;
                }
                else
                {
                    item.Add(null);
                }
            }

        }
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // Count 0 empties an existing list rather than nulling the ref.
        item?.Clear();
        return 4;
    }
}

/// <summary>
/// Single-object writer with a byte-size header; null gives header 0 and no payload.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData item, RawDataPool dataPool)
{
    if(item != null)
    {
        int serializedSize = item.GetSerializedSize();
        byte* pData;
        // The same value is passed as both the block size and the header, which is how the reader
        // learns the length.
        int num = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize);
        item.Serialize(pData);
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Zero header means null; otherwise the caller's instance is reused if present and refilled from
/// the payload.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData item)
{
    int serializedSize;
    byte* pData = dataPool.GetPointerWithHeader(offset, out serializedSize);
    if(serializedSize > 0)
    {
        if(item == null)
        {
            item = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData();
        }
        item.Deserialize(pData);
        // The consumed length is taken from the header, not from item.Deserialize.
        return 4 + serializedSize;
    }
    else
    {
        item = null;
        return 4;
    }
}

/// <summary>
/// Prefixed array writer: count header, then per slot a 4-byte size and payload, or a lone 0 for
/// null.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData[] item, RawDataPool dataPool)
{
    if ((item != null) && (item.Length > 0))
    {
        int totalSize = 0;
        int elementCount = item.Length;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData item2 = item[i];
            // Prefix bytes are counted for every slot so the zero markers for nulls fit in the
            // block.
            totalSize += 4;
            if(item2 != null)
            {
                totalSize += item2.GetSerializedSize();
            }
        }

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData item2 = item[i];
            if(item2 != null)
            {
                // Back-filling the prefix after the payload keeps it equal to the bytes actually
                // written.
                byte* pSize = pData;
                pData += 4;
                int num2 = item2.Serialize(pData);
                pData += num2;
                *(int*)pSize = num2;
            }
            else
            {
                *(int*)pData = 0;
                // Null slot: zero prefix, no payload.
                pData += 4;
            }

        }
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Prefixed array reader; the caller's array and its objects are reused only on an exact length
/// match.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData[] item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {

        if(item == null || item.Length != elementCount)
        {
            item = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData[elementCount];
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            // The walk depends on each element's Deserialize returning the same length its prefix
            // recorded.
            int elementSize = *(int*)pData2;
            pData2 += 4;
            if(elementSize > 0)
            {
                var elementValue = item[i];
                if(elementValue != null)
                {
                    pData2 += elementValue.Deserialize(pData2);
                }
                else
                {
                    elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData();
                    pData2 += elementValue.Deserialize(pData2);
                    item[i] = elementValue;
                }
            }
            else
            {
             // Zero prefix restores a null slot.
             item[i] = null;
            }

        }
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // Count 0 sets the ref to null, not to an empty array.
        item = null;
        return 4;
    }
}

/// <summary>
/// List writer sharing the array's prefixed byte layout.
/// </summary>
public static unsafe int Serialize(List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData> item, RawDataPool dataPool)
{
    if ((item != null) && item.Count > 0)
    {
        int totalSize = 0;
        int elementCount = item.Count;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData item2 = item[i];
            totalSize += 4;
            if(item2 != null)
            {
                totalSize += item2.GetSerializedSize();
            }
        }

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData item2 = item[i];
            if(item2 != null)
            {
                byte* pSize = pData;
                pData += 4;
                int num2 = item2.Serialize(pData);
                pData += num2;
                *(int*)pSize = num2;
            }
            else
            {
                *(int*)pData = 0;
                pData += 4;
            }

        }
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Slot-by-slot list reader: trims surplus items, refills existing slots, appends new ones, and
/// keeps nulls in position.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData> item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {

        if(item == null)
        {
            item = new List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData>();
        }
        int oldSize = item.Count;
        if(elementCount < oldSize)
        {
            // Example: 6 existing items against a count of 2 removes 4, so both loop indices stay
            // inside the list.
            item.RemoveRange(elementCount, oldSize - elementCount);
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            int elementSize = *(int*)pData2;
            pData2 += 4;
            if(elementSize > 0)
            {
                if(i < oldSize)
                {
                    var elementValue = item[i];
                    if(elementValue != null)
                    {
                        pData2 += elementValue.Deserialize(pData2);
                    }
                    else
                    {
                        elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData();
                        pData2 += elementValue.Deserialize(pData2);
                        item[i] = elementValue;
                    }
                }
                else
                {
                    // Appends past the old length keep list order equal to stream order.
                    GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventDisplayExtraData();
                    pData2 += elementValue.Deserialize(pData2);
                    item.Add(elementValue);
                }
            }
            else
            {
                if(i < oldSize)
                {
                    item[i] = null;
                }
                else
                {
                    // Null entries beyond the old length are appended so later indices still line
                    // up.
                    item.Add(null);
                }
            }

        }
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // Count 0 empties without nulling.
        item?.Clear();
        return 4;
    }
}

/// <summary>
/// Byte-size header layout again; header 0 stands for null.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData item, RawDataPool dataPool)
{
    if(item != null)
    {
        int serializedSize = item.GetSerializedSize();
        byte* pData;
        int num = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize);
        item.Serialize(pData);
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Zero header nulls the ref; otherwise the existing instance, or a new one, is filled and 4 plus
/// the header size is returned.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData item)
{
    int serializedSize;
    byte* pData = dataPool.GetPointerWithHeader(offset, out serializedSize);
    if(serializedSize > 0)
    {
        if(item == null)
        {
            item = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData();
        }
        item.Deserialize(pData);
        return 4 + serializedSize;
    }
    else
    {
        item = null;
        return 4;
    }
}

/// <summary>
/// Prefixed array writer for this type: count header, then each slot as a size prefix and payload,
/// or a lone 0 for null.
/// </summary>
public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData[] item, RawDataPool dataPool)
{
    if ((item != null) && (item.Length > 0))
    {
        int totalSize = 0;
        int elementCount = item.Length;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData item2 = item[i];
            // Example: one 16-byte object and one null need 4+16 + 4 = 24 bytes with header 2.
            totalSize += 4;
            if(item2 != null)
            {
                totalSize += item2.GetSerializedSize();
            }
        }

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData item2 = item[i];
            if(item2 != null)
            {
                // The prefix is written only after the payload, from the size Serialize returns.
                byte* pSize = pData;
                pData += 4;
                int num2 = item2.Serialize(pData);
                pData += num2;
                *(int*)pSize = num2;
            }
            else
            {
                *(int*)pData = 0;
                pData += 4;
            }

        }
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Prefixed array reader; reuses the array and its elements only when the length matches the count.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData[] item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {

        if(item == null || item.Length != elementCount)
        {
            item = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData[elementCount];
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            // Only a zero test is made on the prefix; the pointer then moves by the element's
            // reported length.
            int elementSize = *(int*)pData2;
            pData2 += 4;
            if(elementSize > 0)
            {
                var elementValue = item[i];
                if(elementValue != null)
                {
                    pData2 += elementValue.Deserialize(pData2);
                }
                else
                {
                    elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData();
                    pData2 += elementValue.Deserialize(pData2);
                    item[i] = elementValue;
                }
            }
            else
            {
             item[i] = null;
            }

        }
        // Example: the 24-byte payload traced in the writer returns 28.
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        item = null;
        return 4;
    }
}

/// <summary>
/// List writer with the same prefixed layout as the array writer for this type.
/// </summary>
public static unsafe int Serialize(List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData> item, RawDataPool dataPool)
{
    if ((item != null) && item.Count > 0)
    {
        int totalSize = 0;
        int elementCount = item.Count;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData item2 = item[i];
            totalSize += 4;
            if(item2 != null)
            {
                totalSize += item2.GetSerializedSize();
            }
        }

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData item2 = item[i];
            if(item2 != null)
            {
                byte* pSize = pData;
                pData += 4;
                int num2 = item2.Serialize(pData);
                pData += num2;
                *(int*)pSize = num2;
            }
            else
            {
                *(int*)pData = 0;
                pData += 4;
            }

        }
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Slot-by-slot list reader: trims, refills in place, appends, and stores nulls where the prefix is
/// 0.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData> item)
{
    int elementCount;
    byte* pData = dataPool.GetPointerWithHeader(offset, out elementCount);
    if (elementCount > 0)
    {

        if(item == null)
        {
            item = new List<GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData>();
        }
        // Captured before trimming so the loop can tell refilled slots from appended ones.
        int oldSize = item.Count;
        if(elementCount < oldSize)
        {
            item.RemoveRange(elementCount, oldSize - elementCount);
        }
        byte* pData2 = pData;
        for (int i = 0; i < elementCount; i++)
        {
            int elementSize = *(int*)pData2;
            pData2 += 4;
            if(elementSize > 0)
            {
                if(i < oldSize)
                {
                    var elementValue = item[i];
                    if(elementValue != null)
                    {
                        pData2 += elementValue.Deserialize(pData2);
                    }
                    else
                    {
                        elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData();
                        pData2 += elementValue.Deserialize(pData2);
                        item[i] = elementValue;
                    }
                }
                else
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData elementValue = new GameData.Domains.TaiwuEvent.DisplayEvent.TaiwuEventSummaryDisplayData();
                    pData2 += elementValue.Deserialize(pData2);
                    item.Add(elementValue);
                }
            }
            else
            {
                if(i < oldSize)
                {
                    item[i] = null;
                }
                else
                {
                    // Appending null keeps the list length equal to the stream's element count.
                    item.Add(null);
                }
            }

        }
        return (int)(pData2 - pData) + 4;
    }
    else
    {
        // Count 0 clears an existing list and keeps the instance.
        item?.Clear();
        return 4;
    }
}

/// <summary>
/// Writes a SpecialEffectList as a byte-size header plus its bytes; null gives header 0.
/// </summary>
public static unsafe int Serialize(GameData.Domains.SpecialEffect.SpecialEffectList item, RawDataPool dataPool)
{
    if(item != null)
    {
        int serializedSize = item.GetSerializedSize();
        byte* pData;
        int num = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize);
        item.Serialize(pData);
        return num;
    }
    else
    {
        return dataPool.AddWithHeader(null, 0, 0);
    }
}

/// <summary>
/// Reads a SpecialEffectList back; header 0 nulls the ref, otherwise the caller's instance is
/// refilled or a new one is created.
/// </summary>
public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.SpecialEffect.SpecialEffectList item)
{
    int serializedSize;
    byte* pData = dataPool.GetPointerWithHeader(offset, out serializedSize);
    if(serializedSize > 0)
    {
        if(item == null)
        {
            item = new GameData.Domains.SpecialEffect.SpecialEffectList();
        }
        item.Deserialize(pData);
        // Example: a 30-byte list reports 34 bytes consumed.
        return 4 + serializedSize;
    }
    else
    {
        item = null;
        return 4;
    }
}

/// <summary>
/// Array writer for SpecialEffectList with per-slot size prefixes: count header, then for each slot
/// a 4-byte size and its bytes, or a lone 0 for null.
/// </summary>
public static unsafe int Serialize(GameData.Domains.SpecialEffect.SpecialEffectList[] item, RawDataPool dataPool)
{
    if ((item != null) && (item.Length > 0))
    {
        int totalSize = 0;
        int elementCount = item.Length;
        byte* pData;
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.SpecialEffect.SpecialEffectList item2 = item[i];
            // The 4 prefix bytes are reserved for every slot, including null ones.
            totalSize += 4;
            if(item2 != null)
            {
                totalSize += item2.GetSerializedSize();
            }
        }

        int num = dataPool.AllocateWithHeader(totalSize, out pData, (uint)elementCount);
        for (int i = 0; i < elementCount; i++)
        {
            GameData.Domains.SpecialEffect.SpecialEffectList item2 = item[i];
            if(item2 != null)
            {
                // The prefix position is held so it can be back-filled with the byte count
                // Serialize returns.
                byte* pSize = pData;
                pData += 4;
                int num2 = item2.Serialize(pData);
                pData += num2;
                *(int*)pSize = num2;
            }
            else
            {
                *(int*)pData = 0;
                // A null slot is just the zero prefix.
                pData += 4;
            }

        }
        return num;
    }
    else
    {
        // Null and empty arrays both become header 0 with no payload.
        return dataPool.AddWithHeader(null, 0, 0);
    }
}
}
}
