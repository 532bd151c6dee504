/*
 * Converts special-effect, organization, settlement and mod data between objects and a
 * RawDataPool. Each type gets a Serialize/Deserialize pair for a single value, an array and a
 * List. Serialize returns the pool offset it wrote to, and Deserialize fills its ref argument from
 * an offset and returns the bytes consumed. Reference types use a header holding a byte size, or
 * an element count for collections, with each collection element behind a 4-byte size prefix where
 * 0 means null. Fixed-size value types are packed back to back with no prefixes, so a reader must
 * use the overload matching the writer's shape.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using GameData.Domains.SpecialEffect;
using GameData.Domains.Organization;
using GameData.Domains.Organization.Display;
using GameData.Domains.Mod;
using GameData.Utilities;
namespace GameData.Serializer
{
    public static partial class Serializer
    {

        /// <summary>
        /// Reads an array whose header holds the element count, where each element is a 4-byte size
        /// prefix followed by that element's bytes. For example, stored data of count 3 with
        /// prefixes 10, 0 and 6 yields a three-slot array whose middle slot is null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SpecialEffectList[] item)
        {
            int length;
            // The header value is written into length through the pointer cast. Element data is
            // read from the returned pointer, and the 4 header bytes are added to the result
            // separately.
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                // An array of the right length is kept, and its existing elements are refilled in
                // place. Any other length, such as 4 slots for 3 stored elements, gets a fresh
                // all-null array, so old instances are not reused.
                if (item == null || item.Length != length)
                    item = new SpecialEffectList[length];
                byte* ptrStart = ptr;
                for (int i7 = 0; i7 < length; i7++)
                {
                    // The prefix serves only as a null flag here. The pointer advances by what the
                    // element's Deserialize returns, not by the prefix, so that method must
                    // consume exactly the bytes its Serialize wrote.
                    int l = *((int*)ptr);
                    ptr += 4;
                    if (l > 0)
                    {
                        SpecialEffectList classItem = item[i7];
                        if (classItem != null)
                        {
                            // Refilling the existing instance means other references to that
                            // object see the new contents.
                            ptr += classItem.Deserialize(ptr);
                        }
                        else
                        {
                            // An empty slot with data behind it gets a new instance, which is
                            // stored only after it has been filled.
                            classItem = new SpecialEffectList();
                            ptr += classItem.Deserialize(ptr);
                            item[i7] = classItem;
                        }
                    }
                    else
                    {
                        // A zero prefix clears the slot, so an instance held there before is
                        // dropped from the array.
                        item[i7] = null;
                    }
                }
                // The result is 4 header bytes plus all prefixes and bodies. With prefixes 10, 0
                // and 6, the bytes read are 14 + 4 + 10 = 28, so the method returns 32.
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                // A zero count turns the target into null, so an empty array written earlier comes
                // back as null, not as an empty array.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Sizes the buffer in a first pass, then writes into it in a second pass. The two passes
        /// must agree, because the allocation is based on the first pass alone.
        /// </summary>
        public static unsafe int Serialize(List<SpecialEffectList> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                // Each element costs 4 prefix bytes plus its own size, and a null costs only the
                // prefix. For example, sizes 10, null and 6 give 14 + 4 + 10 = 28 bytes.
                int size = 0;
                int count = item.Count;
                for (int i9 = 0; i9 < count; i9++)
                {
                    SpecialEffectList classItem = item[i9];
                    if (classItem != null)
                        size += 4 + classItem.GetSerializedSize();
                    else
                        size += 4;
                }
                byte* ptr;
                // The header receives the element count rather than the byte size, which is what
                // the collection readers expect to find there.
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i12 = 0; i12 < count; i12++)
                {
                    SpecialEffectList classItem = item[i12];
                    if (classItem != null)
                    {
                        // The prefix slot is reserved before writing the element because the
                        // element's size is only known once its Serialize returns. The slot is
                        // filled in afterwards.
                        byte* currPtr = ptr;
                        ptr += 4;
                        int serializedSize = classItem.Serialize(ptr);
                        ptr += serializedSize;
                        *((int*)currPtr) = serializedSize;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        // A null element leaves a zero prefix and no body, which the readers turn
                        // back into null.
                        ptr += 4;
                    }
                }
                return offset;
            }
            // A null list and an empty list both produce a header of 0 with no body. The readers
            // cannot tell the two apart.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Rebuilds the list in place, reusing the caller's list and its element objects where the
        /// positions line up.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SpecialEffectList> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null)
                    item = new List<SpecialEffectList>();
                int originalCount = item.Count;
                // Surplus tail entries are removed first. For example, 5 existing entries and 3
                // stored ones give RemoveRange(3, 2). originalCount keeps the old value of 5, but
                // every index stays below 3 from here on.
                if (count < originalCount)
                    item.RemoveRange(count, originalCount - count);
                byte* ptrStart = ptr;
                for (int i13 = 0; i13 < count; i13++)
                {
                    int l = *((int*)ptr);
                    ptr += 4;
                    if (l > 0)
                    {
                        // Indices below the old count overwrite or refill slots that already
                        // exist. With 2 existing entries and 4 stored ones, indices 0 and 1 are
                        // reused and indices 2 and 3 are appended.
                        if (i13 < originalCount)
                        {
                            SpecialEffectList classItem = item[i13];
                            if (classItem != null)
                            {
                                // An existing object at this index is filled in place and stays at
                                // the same position.
                                ptr += classItem.Deserialize(ptr);
                            }
                            else
                            {
                                classItem = new SpecialEffectList();
                                ptr += classItem.Deserialize(ptr);
                                item[i13] = classItem;
                            }
                        }
                        else
                        {
                            SpecialEffectList classItem = new SpecialEffectList();
                            ptr += classItem.Deserialize(ptr);
                            // Past the old length, elements are appended in order. The list
                            // therefore grows to exactly the stored count.
                            item.Add(classItem);
                        }
                    }
                    else
                    {
                        // Zero-prefixed entries become null, either by overwriting an old slot or
                        // by appending a null. Either way, list positions stay aligned with the
                        // stored order.
                        if (i13 < originalCount)
                            item[i13] = null;
                        else
                            item.Add(null);
                    }
                }
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                // An empty stored list clears the caller's list but keeps the object, unlike the
                // array reader, which returns null. A null target remains null.
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// A single object is stored with its byte size in the header and no further prefix, so its
        /// reader is the size-based overload.
        /// </summary>
        public static unsafe int Serialize(SpecialEffectWrapper item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int size = item.GetSerializedSize();
                byte* ptr;
                // The header here holds the size itself, so a reader knows how many bytes follow
                // without asking the object.
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)size, true);
                item.Serialize(ptr);
                return offset;
            }
            // Null is encoded as a header of 0 with no body, which the reader maps back to null.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Reads a size-headed object and reuses the caller's instance when one is given.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SpecialEffectWrapper item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null)
                    item = new SpecialEffectWrapper();
                item.Deserialize(ptr);
                // The result comes from the header's size, not from the object's Deserialize
                // return. For example, a size of 40 returns 44 even if the object read fewer
                // bytes.
                return 4 + length;
            }
            else
            {
                // A zero size means null was written, so the target is set to null even if it held
                // an object.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Uses the same count-headed layout with per-element prefixes that the SpecialEffectList
        /// array reader expects.
        /// </summary>
        public static unsafe int Serialize(SpecialEffectWrapper[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                // The first pass only totals bytes. For example, two wrappers of 12 bytes each
                // plus one null give 16 + 16 + 4 = 36 bytes.
                int size = 0;
                int count = item.Length;
                for (int i13 = 0; i13 < count; i13++)
                {
                    SpecialEffectWrapper classItem = item[i13];
                    if (classItem != null)
                        size += 4 + classItem.GetSerializedSize();
                    else
                        size += 4;
                }
                byte* ptr;
                // The count goes into the header and the summed size becomes the body allocation.
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i16 = 0; i16 < count; i16++)
                {
                    SpecialEffectWrapper classItem = item[i16];
                    if (classItem != null)
                    {
                        // currPtr remembers the prefix position so the size can be written back
                        // once the element has been written.
                        byte* currPtr = ptr;
                        ptr += 4;
                        int serializedSize = classItem.Serialize(ptr);
                        ptr += serializedSize;
                        *((int*)currPtr) = serializedSize;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        // Nulls take up exactly 4 bytes, all of them zero.
                        ptr += 4;
                    }
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Counterpart of the array writer above. The header count decides the array length.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SpecialEffectWrapper[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                // The array is kept only when its length matches, which lets existing wrappers be
                // refilled instead of reallocated.
                if (item == null || item.Length != length)
                    item = new SpecialEffectWrapper[length];
                byte* ptrStart = ptr;
                for (int i17 = 0; i17 < length; i17++)
                {
                    // Each entry starts with its 4-byte prefix, and any value above 0 marks a
                    // present element.
                    int l = *((int*)ptr);
                    ptr += 4;
                    if (l > 0)
                    {
                        SpecialEffectWrapper classItem = item[i17];
                        if (classItem != null)
                        {
                            ptr += classItem.Deserialize(ptr);
                        }
                        else
                        {
                            classItem = new SpecialEffectWrapper();
                            ptr += classItem.Deserialize(ptr);
                            item[i17] = classItem;
                        }
                    }
                    else
                    {
                        item[i17] = null;
                    }
                }
                // For example, with the 36-byte body from the writer's example, the method returns
                // 40.
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                // Count 0 gives null, matching how the writer encodes both null and empty arrays.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Same two-pass, prefix-backfilled layout as the array writer, read from the list's
        /// current contents.
        /// </summary>
        public static unsafe int Serialize(List<SpecialEffectWrapper> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int size = 0;
                int count = item.Count;
                for (int i15 = 0; i15 < count; i15++)
                {
                    SpecialEffectWrapper classItem = item[i15];
                    if (classItem != null)
                        size += 4 + classItem.GetSerializedSize();
                    else
                        size += 4;
                }
                byte* ptr;
                // The header stores the count, which the list reader compares against the existing
                // list length.
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i18 = 0; i18 < count; i18++)
                {
                    SpecialEffectWrapper classItem = item[i18];
                    if (classItem != null)
                    {
                        byte* currPtr = ptr;
                        ptr += 4;
                        int serializedSize = classItem.Serialize(ptr);
                        ptr += serializedSize;
                        *((int*)currPtr) = serializedSize;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Reuses the caller's list, trims any extra tail, and refills or appends wrappers position
        /// by position.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SpecialEffectWrapper> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null)
                    item = new List<SpecialEffectWrapper>();
                int originalCount = item.Count;
                // Trimming happens before the loop, so indices below count are always valid for
                // in-place assignment.
                if (count < originalCount)
                    item.RemoveRange(count, originalCount - count);
                byte* ptrStart = ptr;
                for (int i19 = 0; i19 < count; i19++)
                {
                    int l = *((int*)ptr);
                    ptr += 4;
                    if (l > 0)
                    {
                        if (i19 < originalCount)
                        {
                            SpecialEffectWrapper classItem = item[i19];
                            if (classItem != null)
                            {
                                // The existing wrapper is refilled, and the pointer moves by the
                                // bytes that wrapper consumed.
                                ptr += classItem.Deserialize(ptr);
                            }
                            else
                            {
                                classItem = new SpecialEffectWrapper();
                                ptr += classItem.Deserialize(ptr);
                                item[i19] = classItem;
                            }
                        }
                        else
                        {
                            // Indices at or past the old length always get a fresh wrapper,
                            // appended at the end.
                            SpecialEffectWrapper classItem = new SpecialEffectWrapper();
                            ptr += classItem.Deserialize(ptr);
                            item.Add(classItem);
                        }
                    }
                    else
                    {
                        // Zero prefixes keep their position as null, so element order matches the
                        // stored order.
                        if (i19 < originalCount)
                            item[i19] = null;
                        else
                            item.Add(null);
                    }
                }
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                // An empty stored list empties the target but keeps the list object.
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// Fixed-size value: 20 bytes are allocated with no header and no null case, and the value
        /// writes itself there.
        /// </summary>
        public static unsafe int Serialize(MartialArtTournamentPreparationInfo item, RawDataPool dataPool)
        {
            byte* ptr;
            int offset = dataPool.Allocate(20, &ptr);
            item.Serialize(ptr);
            return offset;
        }
        /// <summary>
        /// The struct is filled through the ref argument. The result is whatever the struct's
        /// Deserialize reports, with no header bytes added.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MartialArtTournamentPreparationInfo item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }
        /// <summary>
        /// Value arrays are packed with no per-element prefix, so the body is exactly 20 × count
        /// bytes. For example, 3 elements take 60 bytes.
        /// </summary>
        public static unsafe int Serialize(MartialArtTournamentPreparationInfo[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int count = item.Length;
                int size = 20 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i22 = 0; i22 < count; i22++)
                {
                    // The pointer advances by each Serialize return. A return other than 20 would
                    // shift later elements against the allocated size.
                    ptr += item[i22].Serialize(ptr);
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Reads count-headed packed values. There are no prefixes, and nulls are not possible.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MartialArtTournamentPreparationInfo[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new MartialArtTournamentPreparationInfo[length];
                byte* ptrStart = ptr;
                for (int i23 = 0; i23 < length; i23++)
                {
                    // Every element starts from default, so nothing from the old array entry
                    // carries into the new value.
                    MartialArtTournamentPreparationInfo l = default(MartialArtTournamentPreparationInfo);
                    ptr += l.Deserialize(ptr);
                    item[i23] = l;
                }
                // For example, 2 elements of 20 bytes each return 4 + 40 = 44.
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                // A zero count sets the array to null, so an empty array written earlier is read
                // back as null.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Same packed layout as the array writer. A list of 4 elements needs an 80-byte body.
        /// </summary>
        public static unsafe int Serialize(List<MartialArtTournamentPreparationInfo> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int size = 20 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i25 = 0; i25 < count; i25++)
                {
                    ptr += item[i25].Serialize(ptr);
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Value lists are cleared and refilled rather than updated in place, since the elements
        /// are copies.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<MartialArtTournamentPreparationInfo> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                // Clearing an existing list keeps its object identity for callers that hold the
                // reference.
                if (item != null)
                    item.Clear();
                else
                    item = new List<MartialArtTournamentPreparationInfo>();
                byte* ptrStart = ptr;
                for (int i26 = 0; i26 < count; i26++)
                {
                    MartialArtTournamentPreparationInfo l = default(MartialArtTournamentPreparationInfo);
                    ptr += l.Deserialize(ptr);
                    item.Add(l);
                }
                // The result is the 4 header bytes plus the packed bytes read.
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                // A zero count clears the list, or leaves a null list as null.
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// Same size-headed single-object layout as the wrapper type: the header holds the byte
        /// size and is 0 for null.
        /// </summary>
        public static unsafe int Serialize(OrgMemberCollection item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int size = item.GetSerializedSize();
                byte* ptr;
                // The size is passed as the header value, which the reader later returns as 4 +
                // size.
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)size, true);
                item.Serialize(ptr);
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Reuses an existing collection object when the caller supplies one, or creates one
        /// otherwise.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref OrgMemberCollection item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null)
                    item = new OrgMemberCollection();
                item.Deserialize(ptr);
                // The consumed count is taken from the header, regardless of how many bytes the
                // collection's own Deserialize reads.
                return 4 + length;
            }
            else
            {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Count-headed, size-prefixed array layout. A null entry costs only its 4-byte zero
        /// prefix.
        /// </summary>
        public static unsafe int Serialize(OrgMemberCollection[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int size = 0;
                int count = item.Length;
                // For example, sizes 100 and 50 with no nulls give 104 + 54 = 158 body bytes.
                for (int i28 = 0; i28 < count; i28++)
                {
                    OrgMemberCollection classItem = item[i28];
                    if (classItem != null)
                        size += 4 + classItem.GetSerializedSize();
                    else
                        size += 4;
                }
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i31 = 0; i31 < count; i31++)
                {
                    OrgMemberCollection classItem = item[i31];
                    if (classItem != null)
                    {
                        byte* currPtr = ptr;
                        ptr += 4;
                        // The element writes directly after its prefix slot, and the prefix is
                        // backfilled with the size it returns.
                        int serializedSize = classItem.Serialize(ptr);
                        ptr += serializedSize;
                        *((int*)currPtr) = serializedSize;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// The array is kept when the lengths match. Present entries are refilled or created, and
        /// zero-prefixed entries become null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref OrgMemberCollection[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new OrgMemberCollection[length];
                byte* ptrStart = ptr;
                for (int i32 = 0; i32 < length; i32++)
                {
                    // A positive prefix means present. Reading still relies on the element's
                    // Deserialize to advance the pointer.
                    int l = *((int*)ptr);
                    ptr += 4;
                    if (l > 0)
                    {
                        OrgMemberCollection classItem = item[i32];
                        if (classItem != null)
                        {
                            ptr += classItem.Deserialize(ptr);
                        }
                        else
                        {
                            classItem = new OrgMemberCollection();
                            ptr += classItem.Deserialize(ptr);
                            item[i32] = classItem;
                        }
                    }
                    else
                    {
                        item[i32] = null;
                    }
                }
                // For example, prefixes 100 and 50 mean 158 bytes read, so the method returns 162.
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// List form of the array writer, producing the same layout for the same elements.
        /// </summary>
        public static unsafe int Serialize(List<OrgMemberCollection> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int size = 0;
                int count = item.Count;
                for (int i30 = 0; i30 < count; i30++)
                {
                    OrgMemberCollection classItem = item[i30];
                    if (classItem != null)
                        size += 4 + classItem.GetSerializedSize();
                    else
                        size += 4;
                }
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i33 = 0; i33 < count; i33++)
                {
                    OrgMemberCollection classItem = item[i33];
                    if (classItem != null)
                    {
                        byte* currPtr = ptr;
                        ptr += 4;
                        int serializedSize = classItem.Serialize(ptr);
                        ptr += serializedSize;
                        *((int*)currPtr) = serializedSize;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Keeps the caller's list and collection objects where positions overlap, trims extra
        /// entries, and appends new ones.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<OrgMemberCollection> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null)
                    item = new List<OrgMemberCollection>();
                int originalCount = item.Count;
                // For example, an existing list of 6 with 4 stored entries drops entries 4 and 5
                // before reading.
                if (count < originalCount)
                    item.RemoveRange(count, originalCount - count);
                byte* ptrStart = ptr;
                for (int i34 = 0; i34 < count; i34++)
                {
                    int l = *((int*)ptr);
                    ptr += 4;
                    if (l > 0)
                    {
                        if (i34 < originalCount)
                        {
                            OrgMemberCollection classItem = item[i34];
                            if (classItem != null)
                            {
                                ptr += classItem.Deserialize(ptr);
                            }
                            else
                            {
                                classItem = new OrgMemberCollection();
                                ptr += classItem.Deserialize(ptr);
                                item[i34] = classItem;
                            }
                        }
                        else
                        {
                            // New entries past the old length are created, filled and then
                            // appended, keeping the stored order.
                            OrgMemberCollection classItem = new OrgMemberCollection();
                            ptr += classItem.Deserialize(ptr);
                            item.Add(classItem);
                        }
                    }
                    else
                    {
                        if (i34 < originalCount)
                            item[i34] = null;
                        else
                            item.Add(null);
                    }
                }
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                // An empty stored list clears the list but does not null it.
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// Single display object in the size-headed layout, with a zero header for null.
        /// </summary>
        public static unsafe int Serialize(OrganizationCombatSkillsDisplayData item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int size = item.GetSerializedSize();
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)size, true);
                item.Serialize(ptr);
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Fills the caller's object when present. A zero size sets the ref to null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref OrganizationCombatSkillsDisplayData item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null)
                    item = new OrganizationCombatSkillsDisplayData();
                item.Deserialize(ptr);
                // The byte count is the 4 header bytes plus the stored size.
                return 4 + length;
            }
            else
            {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Two-pass array writer: sum the sizes, allocate once, then write each element behind a
        /// backfilled prefix.
        /// </summary>
        public static unsafe int Serialize(OrganizationCombatSkillsDisplayData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int size = 0;
                int count = item.Length;
                for (int i35 = 0; i35 < count; i35++)
                {
                    OrganizationCombatSkillsDisplayData classItem = item[i35];
                    if (classItem != null)
                        size += 4 + classItem.GetSerializedSize();
                    else
                        size += 4;
                }
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i38 = 0; i38 < count; i38++)
                {
                    OrganizationCombatSkillsDisplayData classItem = item[i38];
                    if (classItem != null)
                    {
                        byte* currPtr = ptr;
                        ptr += 4;
                        int serializedSize = classItem.Serialize(ptr);
                        ptr += serializedSize;
                        *((int*)currPtr) = serializedSize;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Slots of a length-matching array are refilled in place. Otherwise a new array is built
        /// from scratch.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref OrganizationCombatSkillsDisplayData[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new OrganizationCombatSkillsDisplayData[length];
                byte* ptrStart = ptr;
                for (int i39 = 0; i39 < length; i39++)
                {
                    int l = *((int*)ptr);
                    ptr += 4;
                    if (l > 0)
                    {
                        // The old object in this slot, if any, becomes the deserialization target.
                        OrganizationCombatSkillsDisplayData classItem = item[i39];
                        if (classItem != null)
                        {
                            ptr += classItem.Deserialize(ptr);
                        }
                        else
                        {
                            classItem = new OrganizationCombatSkillsDisplayData();
                            ptr += classItem.Deserialize(ptr);
                            item[i39] = classItem;
                        }
                    }
                    else
                    {
                        item[i39] = null;
                    }
                }
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// List writer with the same output as the array writer for the same sequence of elements.
        /// </summary>
        public static unsafe int Serialize(List<OrganizationCombatSkillsDisplayData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int size = 0;
                int count = item.Count;
                for (int i37 = 0; i37 < count; i37++)
                {
                    OrganizationCombatSkillsDisplayData classItem = item[i37];
                    if (classItem != null)
                        size += 4 + classItem.GetSerializedSize();
                    else
                        size += 4;
                }
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i40 = 0; i40 < count; i40++)
                {
                    OrganizationCombatSkillsDisplayData classItem = item[i40];
                    if (classItem != null)
                    {
                        byte* currPtr = ptr;
                        ptr += 4;
                        int serializedSize = classItem.Serialize(ptr);
                        ptr += serializedSize;
                        *((int*)currPtr) = serializedSize;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        ptr += 4;
                    }
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Updates the list position by position, so existing display objects stay the same
        /// instances.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<OrganizationCombatSkillsDisplayData> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null)
                    item = new List<OrganizationCombatSkillsDisplayData>();
                int originalCount = item.Count;
                if (count < originalCount)
                    item.RemoveRange(count, originalCount - count);
                byte* ptrStart = ptr;
                for (int i41 = 0; i41 < count; i41++)
                {
                    int l = *((int*)ptr);
                    ptr += 4;
                    if (l > 0)
                    {
                        if (i41 < originalCount)
                        {
                            OrganizationCombatSkillsDisplayData classItem = item[i41];
                            if (classItem != null)
                            {
                                ptr += classItem.Deserialize(ptr);
                            }
                            else
                            {
                                classItem = new OrganizationCombatSkillsDisplayData();
                                ptr += classItem.Deserialize(ptr);
                                item[i41] = classItem;
                            }
                        }
                        else
                        {
                            OrganizationCombatSkillsDisplayData classItem = new OrganizationCombatSkillsDisplayData();
                            ptr += classItem.Deserialize(ptr);
                            item.Add(classItem);
                        }
                    }
                    else
                    {
                        if (i41 < originalCount)
                            item[i41] = null;
                        else
                            item.Add(null);
                    }
                }
                // The result is the header plus every prefix and body consumed.
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// Fixed 32-byte value with no header. It cannot be null because it is passed by value.
        /// </summary>
        public static unsafe int Serialize(SettlementDisplayData item, RawDataPool dataPool)
        {
            byte* ptr;
            int offset = dataPool.Allocate(32, &ptr);
            item.Serialize(ptr);
            return offset;
        }
        /// <summary>
        /// Reads in place through the ref argument. The return comes from the struct, not from a
        /// header.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SettlementDisplayData item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }
        /// <summary>
        /// Packed at a 32-byte stride. For example, 5 elements take 160 body bytes behind the count
        /// header.
        /// </summary>
        public static unsafe int Serialize(SettlementDisplayData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int count = item.Length;
                int size = 32 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i43 = 0; i43 < count; i43++)
                {
                    ptr += item[i43].Serialize(ptr);
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Each element is read into a fresh default value and then copied into its slot.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SettlementDisplayData[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new SettlementDisplayData[length];
                byte* ptrStart = ptr;
                for (int i44 = 0; i44 < length; i44++)
                {
                    SettlementDisplayData l = default(SettlementDisplayData);
                    ptr += l.Deserialize(ptr);
                    item[i44] = l;
                }
                // For example, 5 elements of 32 bytes return 4 + 160 = 164.
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Same packed layout as the array writer, so either reader can consume what the other
        /// shape wrote.
        /// </summary>
        public static unsafe int Serialize(List<SettlementDisplayData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int size = 32 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i46 = 0; i46 < count; i46++)
                {
                    ptr += item[i46].Serialize(ptr);
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Clears the list and re-adds every stored value in order.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SettlementDisplayData> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<SettlementDisplayData>();
                byte* ptrStart = ptr;
                for (int i47 = 0; i47 < count; i47++)
                {
                    SettlementDisplayData l = default(SettlementDisplayData);
                    ptr += l.Deserialize(ptr);
                    item.Add(l);
                }
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// Fixed 4-byte value with no header.
        /// </summary>
        public static unsafe int Serialize(SettlementNameRelatedData item, RawDataPool dataPool)
        {
            byte* ptr;
            int offset = dataPool.Allocate(4, &ptr);
            item.Serialize(ptr);
            return offset;
        }
        /// <summary>
        /// The consumed count is whatever the struct's Deserialize reports.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SettlementNameRelatedData item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }
        /// <summary>
        /// Packed at a 4-byte stride. For example, 10 elements take 40 body bytes.
        /// </summary>
        public static unsafe int Serialize(SettlementNameRelatedData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int count = item.Length;
                int size = 4 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i49 = 0; i49 < count; i49++)
                {
                    ptr += item[i49].Serialize(ptr);
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// The array is reused when its length matches. Each slot is overwritten with a freshly
        /// read value.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SettlementNameRelatedData[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new SettlementNameRelatedData[length];
                byte* ptrStart = ptr;
                for (int i50 = 0; i50 < length; i50++)
                {
                    SettlementNameRelatedData l = default(SettlementNameRelatedData);
                    ptr += l.Deserialize(ptr);
                    item[i50] = l;
                }
                // For example, 10 elements of 4 bytes return 44.
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// List form with the same 4-byte packing.
        /// </summary>
        public static unsafe int Serialize(List<SettlementNameRelatedData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int size = 4 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i52 = 0; i52 < count; i52++)
                {
                    ptr += item[i52].Serialize(ptr);
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Clears and refills. An empty stored list leaves an existing list empty rather than null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SettlementNameRelatedData> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<SettlementNameRelatedData>();
                byte* ptrStart = ptr;
                for (int i53 = 0; i53 < count; i53++)
                {
                    SettlementNameRelatedData l = default(SettlementNameRelatedData);
                    ptr += l.Deserialize(ptr);
                    item.Add(l);
                }
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        /// <summary>
        /// Fixed 20-byte value written without a header.
        /// </summary>
        public static unsafe int Serialize(ModId item, RawDataPool dataPool)
        {
            byte* ptr;
            int offset = dataPool.Allocate(20, &ptr);
            item.Serialize(ptr);
            return offset;
        }
        /// <summary>
        /// Fills the ref argument and returns the byte count reported by the struct.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ModId item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }
        /// <summary>
        /// Packed at a 20-byte stride under a count header. For example, 3 elements take 60 body
        /// bytes.
        /// </summary>
        public static unsafe int Serialize(ModId[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int count = item.Length;
                int size = 20 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i55 = 0; i55 < count; i55++)
                {
                    ptr += item[i55].Serialize(ptr);
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
        /// <summary>
        /// Reads count-headed packed values, with no null handling because the elements are
        /// structs.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ModId[] item)
        {
            int length;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new ModId[length];
                byte* ptrStart = ptr;
                for (int i56 = 0; i56 < length; i56++)
                {
                    // Starting each element from default keeps old array contents out of the
                    // result.
                    ModId l = default(ModId);
                    ptr += l.Deserialize(ptr);
                    item[i56] = l;
                }
                // For example, 3 elements return 4 + 60 = 64.
                return 4 + (int)(ptr - ptrStart);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Writes the list in the same packed layout as the array writer.
        /// </summary>
        public static unsafe int Serialize(List<ModId> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int size = 20 * count;
                byte* ptr;
                int offset = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i58 = 0; i58 < count; i58++)
                {
                    // The pointer advances by each Serialize return, which must stay at 20 to
                    // match the allocation.
                    ptr += item[i58].Serialize(ptr);
                }
                return offset;
            }
            return dataPool.AddWithHeader(null, 0, 0, true);
        }
    }
}
