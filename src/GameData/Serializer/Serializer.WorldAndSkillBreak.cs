/*
 * Writes game data values into a RawDataPool and reads them back, with one Serialize/Deserialize
 * overload pair per type, per array of it and per List of it. Three layouts appear: fixed-size
 * structs are stored as raw bytes with no header; nullable objects get a header holding their byte
 * length, where 0 marks null; arrays and lists get a header holding the element count, followed
 * either by packed fixed-size elements or by a length prefix and body per object. Every Serialize
 * returns the pool offset where its record begins, and every Deserialize returns the bytes it
 * consumed, header included, so a caller can step a cursor through consecutive records. Headers
 * carry no type tag, so a record has to be read with the overload matching the one that wrote it.
 * Readers reuse the caller's existing array, list or element objects where they can instead of
 * always allocating.
 */
using System;
using System.Collections.Generic;
using Config;
using GameData.Domains;
using GameData.Domains.World;
using GameData.Domains.Character.Relation;
using GameData.Domains.SpecialEffect;
using GameData.Domains.Adventure;
using GameData.Domains.Information;
using GameData.Domains.World.Notification;
using GameData.Domains.World.MonthlyEvent;
using GameData.Domains.Global;
using GameData.Domains.Character;
using GameData.Domains.Item.Display;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Taiwu;
using GameData.Domains.Taiwu.ReadingBooks;
using GameData.Domains.Combat;
using GameData.Domains.Map;
using GameData.Domains.Mod;
using GameData.Domains.Organization;
using GameData.Domains.Item;
using GameData.Domains.CombatSkill;
using GameData.Domains.TaiwuEvent;
using GameData.Domains.TaiwuEvent.DisplayEvent;
using GameData.Serializer;
using GameData.Utilities;
using SkillBreakPlate = GameData.Domains.Taiwu.SkillBreakPlate;

namespace GameData.Serializer
{
    public static partial class Serializer
    {

        /// <summary>
        /// Copies the 8-byte struct straight into a fresh pool block with no header; the struct's
        /// own Serialize fills the block, so this size has to match what it writes.
        /// </summary>
        public static unsafe int Serialize(XiangshuAvatarTaskStatus item, RawDataPool dataPool)
        {
            byte* pData;
            int offset = dataPool.Allocate(8, out pData);
            item.Serialize(pData);
            return offset;
        }

        /// <summary>
        /// Headerless read: the returned byte count comes from the struct's Deserialize, and the
        /// result reaches the caller through the ref parameter.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref XiangshuAvatarTaskStatus item)
        {
            var pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }
        /// <summary>
        /// Stores a count header followed by the elements packed back to back, 8 bytes each; for 3
        /// elements the header holds 3 and the body is 24 bytes.
        /// </summary>
        public static unsafe int Serialize(XiangshuAvatarTaskStatus[] item, RawDataPool dataPool)
        {
            // Null and zero-length arrays produce the same record, a header of 0 with no body, so
            // the reader cannot tell them apart.
            if (item == null || item.Length <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int count = item.Length;
            int size = 8 * count;
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int i = 0; i < count; ++i)
            {
                // Each element reports how many bytes it wrote and the cursor moves by that much,
                // so the next element starts right after it.
                pData += item[i].Serialize(pData);
            }
            return offset;
        }

        /// <summary>
        /// Reads a count-prefixed block of 8-byte elements and returns 4 plus the bytes walked, the
        /// 4 covering the header.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref XiangshuAvatarTaskStatus[] item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                // The caller's array is kept only when its length already equals the stored count;
                // otherwise a new array replaces it and the old one is left unchanged.
                if (item == null || item.Length != count)
                {
                    item = new XiangshuAvatarTaskStatus[count];
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    // Each slot is rebuilt from a default value and then assigned, so the array
                    // ends up holding freshly read copies.
                    XiangshuAvatarTaskStatus value = default(XiangshuAvatarTaskStatus);
                    pCur += value.Deserialize(pCur);
                    item[i] = value;
                }
                // For 3 elements that each read 8 bytes, the cursor walks 24 bytes and this
                // returns 28.
                return 4 + (int)(pCur - pData);
            }
            else
            {
                // A zero count reads back as null rather than an empty array, matching how both
                // null and empty were written.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Produces the same bytes as the array overload (count header, packed 8-byte elements), so
        /// a record written from a list can be read into an array and the reverse.
        /// </summary>
        public static unsafe int Serialize(List<XiangshuAvatarTaskStatus> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int count = item.Count;
            int size = 8 * count;
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int i = 0; i < count; ++i)
            {
                pData += item[i].Serialize(pData);
            }
            return offset;
        }

        /// <summary>
        /// Rebuilds the list from scratch: existing entries are cleared and fresh values appended
        /// in stored order.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<XiangshuAvatarTaskStatus> item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item != null)
                {
                    item.Clear();
                }
                else
                {
                    item = new List<XiangshuAvatarTaskStatus>();
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    XiangshuAvatarTaskStatus value = default(XiangshuAvatarTaskStatus);
                    pCur += value.Deserialize(pCur);
                    item.Add(value);
                }
                return 4 + (int)(pCur - pData);
            }
            else
            {
                // On a zero count an existing list is emptied but kept, while a null list stays
                // null; the array reader sets null instead.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }

        /// <summary>
        /// Serializes one nullable object into a block whose header holds the object's byte length
        /// rather than an element count; a null object is written as a header of 0 with no body.
        /// </summary>
        public static unsafe int Serialize(MonthlyNotificationCollection item, RawDataPool dataPool)
        {
            if (item == null)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            // The size is asked for before allocating, so GetSerializedSize has to agree with what
            // Serialize actually writes into the block.
            int serializedSize = item.GetSerializedSize();
            byte* pData;
            int offset = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
            item.Serialize(pData);
            return offset;
        }

        /// <summary>
        /// Reads a length-prefixed object. The result is 4 plus the length stored in the header,
        /// not the value item.Deserialize reports, so the caller's cursor moves by exactly the
        /// block the writer declared.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MonthlyNotificationCollection item)
        {
            int length;
            var pData = dataPool.GetPointerWithHeader(offset, out length);
            if (length > 0)
            {
                // An object passed in by the caller is refilled in place, so other references to
                // it see the new contents; only a null reference leads to a new instance.
                if (item == null)
                {
                    item = new MonthlyNotificationCollection();
                }
                item.Deserialize(pData);
                return 4 + length;
            }
            else
            {
                // A header of 0 is the null marker; the caller's reference is cleared even if it
                // pointed at an object.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Array layout for nullable objects: a count header, then per element a 4-byte length
        /// prefix and the object's bytes, with null written as a bare prefix of 0. Example:
        /// elements of sizes 10, null and 6 give a 28-byte body laid out as [10][10 bytes][0][6][6
        /// bytes], under a header of 3.
        /// </summary>
        public static unsafe int Serialize(MonthlyNotificationCollection[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            // The first pass sums the body size so one allocation holds everything: 4 per element
            // for its prefix plus the object's own size.
            int size = 0;
            int count = item.Length;
            for (int i = 0; i < count; ++i)
            {
                MonthlyNotificationCollection value = item[i];
                if (value != null)
                {
                    size += 4 + value.GetSerializedSize();
                }
                else
                {
                    size += 4;
                }
            }
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int j = 0; j < count; ++j)
            {
                MonthlyNotificationCollection value = item[j];
                if (value != null)
                {
                    // The prefix slot is reserved before writing and filled afterwards with the
                    // byte count Serialize returns, because the prefix sits in front of the bytes
                    // it describes.
                    byte* pLen = pData;
                    pData += 4;
                    int len = value.Serialize(pData);
                    pData += len;
                    *(int*)pLen = len;
                }
                else
                {
                    *(int*)pData = 0;
                    // A null element takes only its 4-byte zero prefix.
                    pData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Reads the count-prefixed sequence written above, rebuilding or refilling each slot, and
        /// returns 4 plus the bytes walked.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MonthlyNotificationCollection[] item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                // A caller's array is reused only at the exact stored length; a new array starts
                // with every slot null, so each present element is then created fresh.
                if (item == null || item.Length != count)
                {
                    item = new MonthlyNotificationCollection[count];
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    // The prefix only decides null versus present; the cursor then advances by
                    // what the element's Deserialize returns, so that call must consume as many
                    // bytes as were written.
                    int len = *(int*)pCur; pCur += 4;
                    if (len > 0)
                    {
                        // A non-null element already in the slot is refilled in place rather than
                        // replaced.
                        MonthlyNotificationCollection value = item[i];
                        if (value != null)
                        {
                            pCur += value.Deserialize(pCur);
                        }
                        else
                        {
                            value = new MonthlyNotificationCollection();
                            pCur += value.Deserialize(pCur);
                            item[i] = value;
                        }
                    }
                    else
                    {
                        // A zero prefix clears the slot, dropping whatever object the caller had
                        // there.
                        item[i] = null;
                    }
                }
                return 4 + (int)(pCur - pData);
            }
            else
            {
                // With a zero count the array reference becomes null.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Writes the same bytes as the array overload, count header then length-prefixed objects
        /// with 0 for null, so either reader accepts the record.
        /// </summary>
        public static unsafe int Serialize(List<MonthlyNotificationCollection> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int size = 0;
            int count = item.Count;
            for (int i = 0; i < count; ++i)
            {
                MonthlyNotificationCollection value = item[i];
                if (value != null)
                {
                    size += 4 + value.GetSerializedSize();
                }
                else
                {
                    size += 4;
                }
            }
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int j = 0; j < count; ++j)
            {
                MonthlyNotificationCollection value = item[j];
                if (value != null)
                {
                    byte* pLen = pData;
                    pData += 4;
                    int len = value.Serialize(pData);
                    pData += len;
                    *(int*)pLen = len;
                }
                else
                {
                    *(int*)pData = 0;
                    pData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Brings the caller's list to the stored shape while keeping existing element objects:
        /// extra tail entries are removed, matching indices are refilled in place and missing ones
        /// appended.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<MonthlyNotificationCollection> item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item == null)
                {
                    item = new List<MonthlyNotificationCollection>();
                }
                // itemCount is captured before trimming, so when the stored count is smaller every
                // index read is below it and nothing is appended. Example: a list of 5 read
                // against a count of 3 loses indices 3 and 4 and refills 0 to 2; a list of 2 read
                // against 4 refills 0 and 1 and appends 2 and 3.
                int itemCount = item.Count;
                if (count < itemCount)
                {
                    item.RemoveRange(count, itemCount - count);
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    int len = *(int*)pCur; pCur += 4;
                    if (len > 0)
                    {
                        // The index already exists in the list, so the slot is refilled or, if it
                        // held null, given a new object.
                        if (i < itemCount)
                        {
                            MonthlyNotificationCollection value = item[i];
                            if (value != null)
                            {
                                pCur += value.Deserialize(pCur);
                            }
                            else
                            {
                                value = new MonthlyNotificationCollection();
                                pCur += value.Deserialize(pCur);
                                item[i] = value;
                            }
                        }
                        else
                        {
                            // Past the old end, entries are appended in order, which keeps list
                            // indices aligned with stored positions.
                            MonthlyNotificationCollection value = new MonthlyNotificationCollection();
                            pCur += value.Deserialize(pCur);
                            item.Add(value);
                        }
                    }
                    else
                    {
                        // Null entries are stored in place or appended so later positions still
                        // line up with the written sequence.
                        if (i < itemCount)
                        {
                            item[i] = null;
                        }
                        else
                        {
                            item.Add(null);
                        }
                    }
                }
                return 4 + (int)(pCur - pData);
            }
            else
            {
                // A zero count empties an existing list but never creates one.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }

        /// <summary>
        /// Same length-header encoding as the single-object overloads above, applied to
        /// MonthlyEventCollection: the header is the byte size from GetSerializedSize, and 0 stands
        /// for null.
        /// </summary>
        public static unsafe int Serialize(MonthlyEventCollection item, RawDataPool dataPool)
        {
            if (item == null)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int serializedSize = item.GetSerializedSize();
            byte* pData;
            // Recording serializedSize as the header lets a reader find the record's end from the
            // header alone.
            int offset = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
            item.Serialize(pData);
            return offset;
        }

        /// <summary>
        /// Refills or creates the object from a length-prefixed block and returns 4 plus the header
        /// length.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MonthlyEventCollection item)
        {
            int length;
            var pData = dataPool.GetPointerWithHeader(offset, out length);
            if (length > 0)
            {
                if (item == null)
                {
                    item = new MonthlyEventCollection();
                }
                // The object's own Deserialize return value is not used; the header length decides
                // how far the caller advances.
                item.Deserialize(pData);
                return 4 + length;
            }
            else
            {
                // A zero header clears the caller's reference.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Each present element costs 4 bytes plus its serialized size and each null just 4; two
        /// elements of sizes 20 and 12 give a 40-byte body under a header of 2.
        /// </summary>
        public static unsafe int Serialize(MonthlyEventCollection[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int size = 0;
            int count = item.Length;
            for (int i = 0; i < count; ++i)
            {
                MonthlyEventCollection value = item[i];
                if (value != null)
                {
                    size += 4 + value.GetSerializedSize();
                }
                else
                {
                    size += 4;
                }
            }
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int j = 0; j < count; ++j)
            {
                MonthlyEventCollection value = item[j];
                if (value != null)
                {
                    // The body is written first and the reserved 4-byte slot is then back-filled
                    // with the returned length.
                    byte* pLen = pData;
                    pData += 4;
                    int len = value.Serialize(pData);
                    pData += len;
                    *(int*)pLen = len;
                }
                else
                {
                    *(int*)pData = 0;
                    pData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// A zero prefix yields a null slot; any other prefix yields a refilled or newly created
        /// object, and the result is 4 plus the bytes walked.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref MonthlyEventCollection[] item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item == null || item.Length != count)
                {
                    item = new MonthlyEventCollection[count];
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    // Only whether the prefix is above 0 matters here; the bytes walked come from
                    // the object's Deserialize.
                    int len = *(int*)pCur; pCur += 4;
                    if (len > 0)
                    {
                        MonthlyEventCollection value = item[i];
                        if (value != null)
                        {
                            pCur += value.Deserialize(pCur);
                        }
                        else
                        {
                            value = new MonthlyEventCollection();
                            pCur += value.Deserialize(pCur);
                            item[i] = value;
                        }
                    }
                    else
                    {
                        item[i] = null;
                    }
                }
                // When each element reads back what it wrote, this equals 4 plus the body size the
                // writer computed.
                return 4 + (int)(pCur - pData);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List writer with the array writer's byte layout; null and empty lists both become a bare
        /// zero header.
        /// </summary>
        public static unsafe int Serialize(List<MonthlyEventCollection> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int size = 0;
            int count = item.Count;
            for (int i = 0; i < count; ++i)
            {
                MonthlyEventCollection value = item[i];
                if (value != null)
                {
                    size += 4 + value.GetSerializedSize();
                }
                else
                {
                    size += 4;
                }
            }
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int j = 0; j < count; ++j)
            {
                MonthlyEventCollection value = item[j];
                if (value != null)
                {
                    byte* pLen = pData;
                    pData += 4;
                    int len = value.Serialize(pData);
                    pData += len;
                    *(int*)pLen = len;
                }
                else
                {
                    *(int*)pData = 0;
                    pData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Reconciles the caller's list with the stored sequence so surviving element objects keep
        /// their identity.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<MonthlyEventCollection> item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item == null)
                {
                    item = new List<MonthlyEventCollection>();
                }
                int itemCount = item.Count;
                if (count < itemCount)
                {
                    // Trailing entries are cut so the list ends at the stored count; for a list of
                    // 4 and a count of 1, entries 1 to 3 are removed.
                    item.RemoveRange(count, itemCount - count);
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    int len = *(int*)pCur; pCur += 4;
                    if (len > 0)
                    {
                        // Indices below the original length are updated in place, a null slot
                        // getting a new object.
                        if (i < itemCount)
                        {
                            MonthlyEventCollection value = item[i];
                            if (value != null)
                            {
                                pCur += value.Deserialize(pCur);
                            }
                            else
                            {
                                value = new MonthlyEventCollection();
                                pCur += value.Deserialize(pCur);
                                item[i] = value;
                            }
                        }
                        else
                        {
                            // Indices at or past the original length are created, read and
                            // appended.
                            MonthlyEventCollection value = new MonthlyEventCollection();
                            pCur += value.Deserialize(pCur);
                            item.Add(value);
                        }
                    }
                    else
                    {
                        // A zero prefix puts null at this position, overwriting or appending as
                        // the index requires.
                        if (i < itemCount)
                        {
                            item[i] = null;
                        }
                        else
                        {
                            item.Add(null);
                        }
                    }
                }
                return 4 + (int)(pCur - pData);
            }
            else
            {
                // An empty record empties but keeps an existing list.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }

        /// <summary>
        /// Fixed 36-byte struct written raw with no header; the returned offset points at those
        /// bytes.
        /// </summary>
        public static unsafe int Serialize(ReadingBookStrategies item, RawDataPool dataPool)
        {
            byte* pData;
            int offset = dataPool.Allocate(36, out pData);
            item.Serialize(pData);
            return offset;
        }

        /// <summary>
        /// Headerless read whose return value is the byte count reported by the struct's
        /// Deserialize.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ReadingBookStrategies item)
        {
            var pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }
        /// <summary>
        /// Count header plus packed 36-byte elements; 4 elements give a 144-byte body and a header
        /// of 4.
        /// </summary>
        public static unsafe int Serialize(ReadingBookStrategies[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int count = item.Length;
            int size = 36 * count;
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int i = 0; i < count; ++i)
            {
                // Advances by each element's reported size, which has to be 36 per element to stay
                // inside the allocated block.
                pData += item[i].Serialize(pData);
            }
            return offset;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ReadingBookStrategies[] item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                // An array of a different length is replaced, not resized.
                if (item == null || item.Length != count)
                {
                    item = new ReadingBookStrategies[count];
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    ReadingBookStrategies value = default(ReadingBookStrategies);
                    pCur += value.Deserialize(pCur);
                    item[i] = value;
                }
                // For 4 elements that each read 36 bytes this returns 4 + 144 = 148.
                return 4 + (int)(pCur - pData);
            }
            else
            {
                // Zero count reads back as null.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Same record as the array writer, so the two readers are interchangeable.
        /// </summary>
        public static unsafe int Serialize(List<ReadingBookStrategies> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int count = item.Count;
            int size = 36 * count;
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int i = 0; i < count; ++i)
            {
                pData += item[i].Serialize(pData);
            }
            return offset;
        }

        /// <summary>
        /// Clears and refills the list with fresh copies in stored order; a zero count empties an
        /// existing list and leaves null as null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ReadingBookStrategies> item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item != null)
                {
                    item.Clear();
                }
                else
                {
                    item = new List<ReadingBookStrategies>();
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    ReadingBookStrategies value = default(ReadingBookStrategies);
                    pCur += value.Deserialize(pCur);
                    item.Add(value);
                }
                return 4 + (int)(pCur - pData);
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
        /// Length-header encoding for one SkillBreakBonusCollection; null becomes a header of 0
        /// with no body.
        /// </summary>
        public static unsafe int Serialize(SkillBreakBonusCollection item, RawDataPool dataPool)
        {
            if (item == null)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int serializedSize = item.GetSerializedSize();
            byte* pData;
            int offset = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
            item.Serialize(pData);
            return offset;
        }

        /// <summary>
        /// Refills the caller's object when present, creates one when the reference is null, and
        /// reports 4 plus the stored length.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SkillBreakBonusCollection item)
        {
            int length;
            var pData = dataPool.GetPointerWithHeader(offset, out length);
            if (length > 0)
            {
                if (item == null)
                {
                    item = new SkillBreakBonusCollection();
                }
                item.Deserialize(pData);
                return 4 + length;
            }
            else
            {
                // Zero length means null was written, so the reference is cleared.
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Nullable-object array: count header, then a length prefix and body per element. Example:
        /// elements of sizes 8, 8 and null give 4+8 + 4+8 + 4 = 28 bytes of body.
        /// </summary>
        public static unsafe int Serialize(SkillBreakBonusCollection[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int size = 0;
            int count = item.Length;
            for (int i = 0; i < count; ++i)
            {
                SkillBreakBonusCollection value = item[i];
                if (value != null)
                {
                    size += 4 + value.GetSerializedSize();
                }
                else
                {
                    size += 4;
                }
            }
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int j = 0; j < count; ++j)
            {
                SkillBreakBonusCollection value = item[j];
                if (value != null)
                {
                    // Remember where the prefix goes, write the body, then store the returned
                    // length in that slot.
                    byte* pLen = pData;
                    pData += 4;
                    int len = value.Serialize(pData);
                    pData += len;
                    *(int*)pLen = len;
                }
                else
                {
                    *(int*)pData = 0;
                    pData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Reads the count-prefixed, per-element length-prefixed sequence and returns 4 plus all
        /// bytes walked.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SkillBreakBonusCollection[] item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                // Kept at equal length, otherwise replaced by a new all-null array.
                if (item == null || item.Length != count)
                {
                    item = new SkillBreakBonusCollection[count];
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    // A prefix above 0 marks a present element; the cursor then moves by what that
                    // element's Deserialize consumes.
                    int len = *(int*)pCur; pCur += 4;
                    if (len > 0)
                    {
                        SkillBreakBonusCollection value = item[i];
                        if (value != null)
                        {
                            pCur += value.Deserialize(pCur);
                        }
                        else
                        {
                            value = new SkillBreakBonusCollection();
                            pCur += value.Deserialize(pCur);
                            item[i] = value;
                        }
                    }
                    else
                    {
                        // Zero prefix stores null in this slot.
                        item[i] = null;
                    }
                }
                return 4 + (int)(pCur - pData);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Writes the array layout from a list, so either reader accepts it.
        /// </summary>
        public static unsafe int Serialize(List<SkillBreakBonusCollection> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int size = 0;
            int count = item.Count;
            for (int i = 0; i < count; ++i)
            {
                SkillBreakBonusCollection value = item[i];
                if (value != null)
                {
                    size += 4 + value.GetSerializedSize();
                }
                else
                {
                    size += 4;
                }
            }
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int j = 0; j < count; ++j)
            {
                SkillBreakBonusCollection value = item[j];
                if (value != null)
                {
                    byte* pLen = pData;
                    pData += 4;
                    int len = value.Serialize(pData);
                    pData += len;
                    *(int*)pLen = len;
                }
                else
                {
                    *(int*)pData = 0;
                    pData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Keeps existing element objects where indices overlap, trims extras and appends new ones.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SkillBreakBonusCollection> item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item == null)
                {
                    item = new List<SkillBreakBonusCollection>();
                }
                int itemCount = item.Count;
                if (count < itemCount)
                {
                    // Removing the surplus first means the loop only ever refills or appends.
                    item.RemoveRange(count, itemCount - count);
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    int len = *(int*)pCur; pCur += 4;
                    if (len > 0)
                    {
                        // Existing index: refill the element in place, or create one if the slot
                        // was null.
                        if (i < itemCount)
                        {
                            SkillBreakBonusCollection value = item[i];
                            if (value != null)
                            {
                                pCur += value.Deserialize(pCur);
                            }
                            else
                            {
                                value = new SkillBreakBonusCollection();
                                pCur += value.Deserialize(pCur);
                                item[i] = value;
                            }
                        }
                        else
                        {
                            // New position past the old end: create, read and append.
                            SkillBreakBonusCollection value = new SkillBreakBonusCollection();
                            pCur += value.Deserialize(pCur);
                            item.Add(value);
                        }
                    }
                    else
                    {
                        // Nulls are written into existing slots or appended to keep positions
                        // aligned.
                        if (i < itemCount)
                        {
                            item[i] = null;
                        }
                        else
                        {
                            item.Add(null);
                        }
                    }
                }
                return 4 + (int)(pCur - pData);
            }
            else
            {
                // Empty record clears an existing list and leaves a null one null.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }

        /// <summary>
        /// SkillBreakPlate here is the GameData.Domains.Taiwu type named by the alias at the top;
        /// it uses the length-header encoding, with null written as a 0 header.
        /// </summary>
        public static unsafe int Serialize(SkillBreakPlate item, RawDataPool dataPool)
        {
            if (item == null)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int serializedSize = item.GetSerializedSize();
            byte* pData;
            int offset = dataPool.AllocateWithHeader(serializedSize, out pData, (uint)serializedSize, true);
            item.Serialize(pData);
            return offset;
        }

        /// <summary>
        /// Fills the caller's SkillBreakPlate or a new one from the block and returns 4 plus the
        /// header's length.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SkillBreakPlate item)
        {
            int length;
            var pData = dataPool.GetPointerWithHeader(offset, out length);
            if (length > 0)
            {
                if (item == null)
                {
                    item = new SkillBreakPlate();
                }
                item.Deserialize(pData);
                return 4 + length;
            }
            else
            {
                item = null;
                return 4;
            }
        }
        /// <summary>
        /// Count header, then per plate a 4-byte length and its bytes; a null plate is a bare 0.
        /// </summary>
        public static unsafe int Serialize(SkillBreakPlate[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int size = 0;
            int count = item.Length;
            for (int i = 0; i < count; ++i)
            {
                SkillBreakPlate value = item[i];
                if (value != null)
                {
                    size += 4 + value.GetSerializedSize();
                }
                else
                {
                    size += 4;
                }
            }
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int j = 0; j < count; ++j)
            {
                SkillBreakPlate value = item[j];
                if (value != null)
                {
                    byte* pLen = pData;
                    pData += 4;
                    int len = value.Serialize(pData);
                    pData += len;
                    *(int*)pLen = len;
                }
                else
                {
                    *(int*)pData = 0;
                    pData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Reuses an equal-length array and its non-null plates, creating plates only for empty
        /// slots.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SkillBreakPlate[] item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item == null || item.Length != count)
                {
                    item = new SkillBreakPlate[count];
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    // A plate's prefix is read and skipped; its body length comes from the plate's
                    // own Deserialize.
                    int len = *(int*)pCur; pCur += 4;
                    if (len > 0)
                    {
                        SkillBreakPlate value = item[i];
                        if (value != null)
                        {
                            pCur += value.Deserialize(pCur);
                        }
                        else
                        {
                            value = new SkillBreakPlate();
                            pCur += value.Deserialize(pCur);
                            item[i] = value;
                        }
                    }
                    else
                    {
                        // A zero prefix clears the slot.
                        item[i] = null;
                    }
                }
                return 4 + (int)(pCur - pData);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// List writer sharing the array layout; sizes are summed first so a single block fits
        /// every prefix and plate.
        /// </summary>
        public static unsafe int Serialize(List<SkillBreakPlate> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int size = 0;
            int count = item.Count;
            for (int i = 0; i < count; ++i)
            {
                SkillBreakPlate value = item[i];
                if (value != null)
                {
                    size += 4 + value.GetSerializedSize();
                }
                else
                {
                    size += 4;
                }
            }
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int j = 0; j < count; ++j)
            {
                SkillBreakPlate value = item[j];
                if (value != null)
                {
                    byte* pLen = pData;
                    pData += 4;
                    int len = value.Serialize(pData);
                    pData += len;
                    *(int*)pLen = len;
                }
                else
                {
                    *(int*)pData = 0;
                    pData += 4;
                }
            }
            return offset;
        }

        /// <summary>
        /// Matches the list's length to the stored count and refills plates by position, appending
        /// where the list was shorter.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SkillBreakPlate> item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item == null)
                {
                    item = new List<SkillBreakPlate>();
                }
                int itemCount = item.Count;
                if (count < itemCount)
                {
                    // For a list of 3 and a count of 2, only entry 2 is removed.
                    item.RemoveRange(count, itemCount - count);
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    int len = *(int*)pCur; pCur += 4;
                    if (len > 0)
                    {
                        if (i < itemCount)
                        {
                            SkillBreakPlate value = item[i];
                            if (value != null)
                            {
                                pCur += value.Deserialize(pCur);
                            }
                            else
                            {
                                value = new SkillBreakPlate();
                                pCur += value.Deserialize(pCur);
                                item[i] = value;
                            }
                        }
                        else
                        {
                            // Positions beyond the old length get a new plate, read and appended.
                            SkillBreakPlate value = new SkillBreakPlate();
                            pCur += value.Deserialize(pCur);
                            item.Add(value);
                        }
                    }
                    else
                    {
                        if (i < itemCount)
                        {
                            item[i] = null;
                        }
                        else
                        {
                            // Null past the old end is appended so later plates keep their stored
                            // index.
                            item.Add(null);
                        }
                    }
                }
                return 4 + (int)(pCur - pData);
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
        /// Written as a raw 8-byte block with no header, like the other fixed-size structs here.
        /// </summary>
        public static unsafe int Serialize(SkillBreakPlateGrid item, RawDataPool dataPool)
        {
            byte* pData;
            int offset = dataPool.Allocate(8, out pData);
            item.Serialize(pData);
            return offset;
        }

        /// <summary>
        /// Headerless read; the return value is what the element's Deserialize reports.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SkillBreakPlateGrid item)
        {
            var pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }
        /// <summary>
        /// Count header followed by 8-byte elements; 5 elements give a 40-byte body under a header
        /// of 5.
        /// </summary>
        public static unsafe int Serialize(SkillBreakPlateGrid[] item, RawDataPool dataPool)
        {
            if (item == null || item.Length <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int count = item.Length;
            int size = 8 * count;
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int i = 0; i < count; ++i)
            {
                pData += item[i].Serialize(pData);
            }
            return offset;
        }

        /// <summary>
        /// Reads a count-prefixed run of 8-byte elements and returns 4 plus the bytes walked.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref SkillBreakPlateGrid[] item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                var pCur = pData;
                if (item != null && item.Length == count)
                {
                    // When the caller's array already has the stored length, the loop walks it
                    // element by element, moving the cursor by each element's reported size.
                    for (int i = 0; i < count; ++i)
                    {
                        SkillBreakPlateGrid value = item[i];
                        pCur += value.Deserialize(pCur);
                    }
                }
                else
                {
                    // Otherwise a new array is built, and each element is created, read and stored
                    // in its slot.
                    item = new SkillBreakPlateGrid[count];
                    for (int i = 0; i < count; ++i)
                    {
                        SkillBreakPlateGrid value = new SkillBreakPlateGrid();
                        pCur += value.Deserialize(pCur);
                        item[i] = value;
                    }
                }
                // For 5 elements that each read 8 bytes this returns 44.
                return 4 + (int)(pCur - pData);
            }
            else
            {
                // Zero count reads back as null.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Same bytes as the array writer.
        /// </summary>
        public static unsafe int Serialize(List<SkillBreakPlateGrid> item, RawDataPool dataPool)
        {
            if (item == null || item.Count <= 0)
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
            int count = item.Count;
            int size = 8 * count;
            byte* pData;
            int offset = dataPool.AllocateWithHeader(size, out pData, (uint)count, true);
            for (int i = 0; i < count; ++i)
            {
                pData += item[i].Serialize(pData);
            }
            return offset;
        }

        /// <summary>
        /// Trims the caller's list to the stored count, walks the existing entries and appends new
        /// ones for positions past the old end; the cursor moves by each element's reported size
        /// either way.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<SkillBreakPlateGrid> item)
        {
            int count;
            var pData = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item == null)
                {
                    item = new List<SkillBreakPlateGrid>();
                }
                int itemCount = item.Count;
                if (count < itemCount)
                {
                    // For a list of 6 and a count of 2, entries 2 to 5 are removed before reading.
                    item.RemoveRange(count, itemCount - count);
                }
                var pCur = pData;
                for (int i = 0; i < count; ++i)
                {
                    if (i < itemCount)
                    {
                        SkillBreakPlateGrid value = item[i];
                        pCur += value.Deserialize(pCur);
                    }
                    else
                    {
                        // Positions beyond the original length are created, read and appended in
                        // order.
                        SkillBreakPlateGrid value = new SkillBreakPlateGrid();
                        pCur += value.Deserialize(pCur);
                        item.Add(value);
                    }
                }
                return 4 + (int)(pCur - pData);
            }
            else
            {
                // A zero count empties an existing list but does not create one.
                if (item != null)
                {
                    item.Clear();
                }
                return 4;
            }
        }
    }
}
