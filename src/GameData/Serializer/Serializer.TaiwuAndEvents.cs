/*
 * Writes Taiwu-domain records and monthly-event and display-event data into a RawDataPool and
 * reads them back. There is one overload per type for a single value and for an array, and for
 * most types also one for a List. Fixed-size records use a hard-coded byte width per element (20,
 * 5, 32, 20 or 3), and collections of them get a 4-byte header holding the element count followed
 * by the records packed end to end. Variable-size event records are measured with
 * GetSerializedSize first: a single one stores its byte size in the header, while a collection
 * stores its element count there and puts a 4-byte size prefix (0 for null) in front of each
 * element. Each Serialize returns the pool position that the matching Deserialize must later be
 * given, and each Deserialize returns how many bytes it consumed from there, filling the caller's
 * existing array, list or object where it can.
 */
using System.Collections.Generic;
using GameData.Utilities;

namespace GameData.Serializer
{
    public static partial class Serializer
    {
        /// <summary>
        /// Reserves exactly 20 bytes with no header and lets the skill write itself at the returned
        /// pointer. The byte count that item.Serialize reports is discarded, so the fixed 20 must
        /// match what TaiwuCombatSkill actually writes. The value handed back is Allocate's result,
        /// not a size.
        /// </summary>
        public static unsafe int Serialize(Domains.Taiwu.TaiwuCombatSkill item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* pData = null;
            int result = dataPool.Allocate(20, &pData);
            int _ = item.Serialize(pData);
            return result;
        }

        /// <summary>
        /// Reads straight from the position with no header, so it pairs only with the single-value
        /// writer above. The result is whatever the skill's own Deserialize reports as bytes read,
        /// which lets a caller step to the next value.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.Taiwu.TaiwuCombatSkill item)
        {
            byte* pData = dataPool.GetPointer(offset);
            int result = item.Deserialize(pData);
            return result;
        }

        /// <summary>
        /// Lays the array out as a count header followed by Length back-to-back 20-byte records. A
        /// null array and an empty array both become a header of 0 with no payload, so the reader
        /// cannot tell them apart and gives back null.
        /// </summary>
        public static unsafe int Serialize(Domains.Taiwu.TaiwuCombatSkill[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // The payload size excludes the header. For example, 3 skills reserve 60 bytes,
                // and the header storing the count 3 is added by AllocateWithHeader.
                int allocateSize = 20 * length;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    // The write pointer advances by the size each element reports, which keeps
                    // records packed end to end. The reservation above assumes that size is 20 for
                    // every element.
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            // Even the empty case writes a header, so the returned position is always readable by
            // the matching Deserialize.
            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reads the element count from the header and then the packed records. A count of 0 sets
        /// item to null and consumes only the 4-byte header. When the caller's array already has
        /// exactly the stored length, its elements are deserialized in place; otherwise a fresh
        /// array of newly constructed skills replaces it.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.Taiwu.TaiwuCombatSkill[] item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            byte* pTemp = pPointer;
            // Matching length is the only condition for reuse. Any mismatch, including a null
            // array, discards the caller's array and its elements.
            if (item != null && item.Length == headerCount)
            {
                for (int i = 0; i < headerCount; i++)
                {
                    Domains.Taiwu.TaiwuCombatSkill @object = item[i];
                    // The existing element receives the data through its own Deserialize instead
                    // of being replaced by a new object.
                    pTemp += @object.Deserialize(pTemp);
                }
            }
            else
            {
                item = new Domains.Taiwu.TaiwuCombatSkill[headerCount];
                for (int i = 0; i < headerCount; i++)
                {
                    Domains.Taiwu.TaiwuCombatSkill object2 = new Domains.Taiwu.TaiwuCombatSkill();
                    pTemp += object2.Deserialize(pTemp);
                    item[i] = object2;
                }
            }

            // Bytes consumed are the 4-byte header plus however far pTemp walked. For three skills
            // that is 4 + 3 * 20 = 64.
            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// Uses the same layout as the array writer: a count header, then Count packed 20-byte
        /// records. A null list and an empty list are both written as a zero header.
        /// </summary>
        public static unsafe int Serialize(List<Domains.Taiwu.TaiwuCombatSkill> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int allocateSize = 20 * count;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Brings the caller's list to the stored count while keeping its existing objects. Extra
        /// tail entries are removed, the first min(orgCount, headerCount) are deserialized in
        /// place, and the remainder are appended as new skills. A zero count empties the list and
        /// returns 4.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<Domains.Taiwu.TaiwuCombatSkill> item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                // A null list stays null here, whereas the array reader always writes null for an
                // empty record.
                item?.Clear();
                return 4;
            }

            if (item == null)
            {
                item = new List<Domains.Taiwu.TaiwuCombatSkill>();
            }

            // orgCount is taken before trimming, so after a trim it exceeds headerCount and every
            // index takes the in-place branch. Example: 5 entries with a stored count of 3 remove
            // two and overwrite three; 2 entries with a count of 4 overwrite two and append two.
            int orgCount = item.Count;
            if (headerCount < orgCount)
            {
                // The tail must be removed before the loop so that appended items land directly
                // after the reused ones and the final Count equals headerCount.
                item.RemoveRange(headerCount, orgCount - headerCount);
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                if (i < orgCount)
                {
                    Domains.Taiwu.TaiwuCombatSkill @object = item[i];
                    pTemp += @object.Deserialize(pTemp);
                }
                else
                {
                    Domains.Taiwu.TaiwuCombatSkill object2 = new Domains.Taiwu.TaiwuCombatSkill();
                    pTemp += object2.Deserialize(pTemp);
                    item.Add(object2);
                }
            }

            // Consumption is counted exactly as in the array reader: the header plus the payload
            // walked.
            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// Writes one life skill as a headerless 5-byte record and returns Allocate's result. The
        /// size item.Serialize reports is ignored, so 5 must match what TaiwuLifeSkill writes.
        /// </summary>
        public static unsafe int Serialize(Domains.Taiwu.TaiwuLifeSkill item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* pData = null;
            int result = dataPool.Allocate(5, &pData);
            int _ = item.Serialize(pData);
            return result;
        }

        /// <summary>
        /// A headerless read that pairs only with the single-value writer above. It returns the
        /// byte count the life skill's own Deserialize reports.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.Taiwu.TaiwuLifeSkill item)
        {
            byte* pData = dataPool.GetPointer(offset);
            int result = item.Deserialize(pData);
            return result;
        }

        /// <summary>
        /// Packs Length life skills at 5 bytes each behind a count header; for example, 4 skills
        /// make a 20-byte payload. Null and empty arrays both become a zero header.
        /// </summary>
        public static unsafe int Serialize(Domains.Taiwu.TaiwuLifeSkill[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                int allocateSize = 5 * length;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Mirrors the combat-skill array reader with 5-byte records. A zero count yields null and
        /// 4, an array of matching length is filled in place, and anything else is replaced with
        /// new objects.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.Taiwu.TaiwuLifeSkill[] item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            byte* pTemp = pPointer;
            if (item != null && item.Length == headerCount)
            {
                for (int i = 0; i < headerCount; i++)
                {
                    Domains.Taiwu.TaiwuLifeSkill @object = item[i];
                    pTemp += @object.Deserialize(pTemp);
                }
            }
            else
            {
                item = new Domains.Taiwu.TaiwuLifeSkill[headerCount];
                for (int i = 0; i < headerCount; i++)
                {
                    Domains.Taiwu.TaiwuLifeSkill object2 = new Domains.Taiwu.TaiwuLifeSkill();
                    pTemp += object2.Deserialize(pTemp);
                    item[i] = object2;
                }
            }

            // For example, 4 life skills read back as 4 + 20 = 24 bytes consumed.
            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// The list counterpart of the life-skill array writer: a count header, then 5 bytes per
        /// entry, with a zero header for null or empty lists.
        /// </summary>
        public static unsafe int Serialize(List<Domains.Taiwu.TaiwuLifeSkill> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int allocateSize = 5 * count;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Applies the same trim, reuse and append policy as the combat-skill list reader, so
        /// objects already in the list keep their identity for the first min(old count, stored
        /// count) positions.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<Domains.Taiwu.TaiwuLifeSkill> item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item?.Clear();
                return 4;
            }

            if (item == null)
            {
                item = new List<Domains.Taiwu.TaiwuLifeSkill>();
            }

            int orgCount = item.Count;
            if (headerCount < orgCount)
            {
                item.RemoveRange(headerCount, orgCount - headerCount);
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                if (i < orgCount)
                {
                    Domains.Taiwu.TaiwuLifeSkill @object = item[i];
                    pTemp += @object.Deserialize(pTemp);
                }
                else
                {
                    Domains.Taiwu.TaiwuLifeSkill object2 = new Domains.Taiwu.TaiwuLifeSkill();
                    pTemp += object2.Deserialize(pTemp);
                    item.Add(object2);
                }
            }

            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// Writes one VillagerStatusDisplayData as a headerless 32-byte record, ignoring the size
        /// its Serialize reports.
        /// </summary>
        public static unsafe int Serialize(Domains.Taiwu.VillagerStatusDisplayData item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* pData = null;
            int result = dataPool.Allocate(32, &pData);
            int _ = item.Serialize(pData);
            return result;
        }

        /// <summary>
        /// A headerless read that pairs only with the single-value writer. The caller's item is
        /// passed by ref and filled through its own Deserialize.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.Taiwu.VillagerStatusDisplayData item)
        {
            byte* pData = dataPool.GetPointer(offset);
            int result = item.Deserialize(pData);
            return result;
        }

        /// <summary>
        /// Packs the values at 32 bytes each behind a count header; for example, 2 entries take a
        /// 64-byte payload. Null and empty arrays both become a zero header.
        /// </summary>
        public static unsafe int Serialize(Domains.Taiwu.VillagerStatusDisplayData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                int allocateSize = 32 * length;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Unlike the skill readers, this one never calls Deserialize on an element already in the
        /// array. It keeps the array storage when the length matches but overwrites every slot with
        /// a freshly read value.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.Taiwu.VillagerStatusDisplayData[] item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            // A null array or one of the wrong length is replaced. A matching array is kept, but
            // all of its slots are rewritten below.
            if (item == null || item.Length != headerCount)
            {
                item = new Domains.Taiwu.VillagerStatusDisplayData[headerCount];
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                Domains.Taiwu.VillagerStatusDisplayData _;
                // Each value starts from default and is filled by its own Deserialize before being
                // stored, so nothing from the slot's previous content carries over.
                _ = default(Domains.Taiwu.VillagerStatusDisplayData);
                pTemp += _.Deserialize(pTemp);
                item[i] = _;
            }

            // For example, 2 entries read back as 4 + 2 * 32 = 68 bytes.
            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// The list writer for the same 32-byte layout, with a count header and a zero header for a
        /// null or empty list.
        /// </summary>
        public static unsafe int Serialize(List<Domains.Taiwu.VillagerStatusDisplayData> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int allocateSize = 32 * count;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Clears and rebuilds rather than reusing entries. After a nonzero count, the list holds
        /// exactly headerCount freshly read values in stored order.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<Domains.Taiwu.VillagerStatusDisplayData> item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item?.Clear();
                return 4;
            }

            // An existing list object is kept, so the caller's reference stays the same list, but
            // it is emptied first. Only a null list gets a new instance.
            if (item != null)
            {
                item.Clear();
            }
            else
            {
                item = new List<Domains.Taiwu.VillagerStatusDisplayData>();
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                Domains.Taiwu.VillagerStatusDisplayData _;
                _ = default(Domains.Taiwu.VillagerStatusDisplayData);
                pTemp += _.Deserialize(pTemp);
                item.Add(_);
            }

            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// Writes one VillagerWorkData as a headerless 20-byte record, the same width as a combat
        /// skill, and discards the size its Serialize reports.
        /// </summary>
        public static unsafe int Serialize(Domains.Taiwu.VillagerWorkData item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* pData = null;
            int result = dataPool.Allocate(20, &pData);
            int _ = item.Serialize(pData);
            return result;
        }

        /// <summary>
        /// A headerless read that pairs only with the single-value writer, returning the byte count
        /// the record's own Deserialize reports.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.Taiwu.VillagerWorkData item)
        {
            byte* pData = dataPool.GetPointer(offset);
            int result = item.Deserialize(pData);
            return result;
        }

        /// <summary>
        /// Packs Length work records at 20 bytes each behind a count header. A null or empty array
        /// gives a zero header.
        /// </summary>
        public static unsafe int Serialize(Domains.Taiwu.VillagerWorkData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                int allocateSize = 20 * length;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Follows the reuse-in-place policy: an array of the stored length has each element
        /// deserialized into itself; otherwise a new array of new records is built. A zero count
        /// yields null and 4.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.Taiwu.VillagerWorkData[] item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            byte* pTemp = pPointer;
            if (item != null && item.Length == headerCount)
            {
                for (int i = 0; i < headerCount; i++)
                {
                    Domains.Taiwu.VillagerWorkData @object = item[i];
                    pTemp += @object.Deserialize(pTemp);
                }
            }
            else
            {
                item = new Domains.Taiwu.VillagerWorkData[headerCount];
                for (int i = 0; i < headerCount; i++)
                {
                    Domains.Taiwu.VillagerWorkData object2 = new Domains.Taiwu.VillagerWorkData();
                    pTemp += object2.Deserialize(pTemp);
                    item[i] = object2;
                }
            }

            // Returns the header plus the walked payload; for example, 3 records give 4 + 60 = 64.
            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// The list form of the 20-byte work-record writer, with the same count header and the same
        /// zero header for null or empty lists.
        /// </summary>
        public static unsafe int Serialize(List<Domains.Taiwu.VillagerWorkData> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int allocateSize = 20 * count;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Trims extra entries, deserializes the surviving ones in place and appends new records
        /// for the remainder. A zero count clears an existing list and leaves a null one null.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<Domains.Taiwu.VillagerWorkData> item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item?.Clear();
                return 4;
            }

            if (item == null)
            {
                item = new List<Domains.Taiwu.VillagerWorkData>();
            }

            int orgCount = item.Count;
            if (headerCount < orgCount)
            {
                item.RemoveRange(headerCount, orgCount - headerCount);
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                if (i < orgCount)
                {
                    Domains.Taiwu.VillagerWorkData @object = item[i];
                    pTemp += @object.Deserialize(pTemp);
                }
                else
                {
                    Domains.Taiwu.VillagerWorkData object2 = new Domains.Taiwu.VillagerWorkData();
                    pTemp += object2.Deserialize(pTemp);
                    item.Add(object2);
                }
            }

            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// Writes one MonthlyActionKey as a headerless 3-byte record. The size its Serialize
        /// reports is not checked against the 3 reserved.
        /// </summary>
        public static unsafe int Serialize(Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* pData = null;
            int result = dataPool.Allocate(3, &pData);
            int _ = item.Serialize(pData);
            return result;
        }

        /// <summary>
        /// A headerless read paired with the single-key writer; the key passed by ref is filled in
        /// and its byte count returned.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey item)
        {
            byte* pData = dataPool.GetPointer(offset);
            int result = item.Deserialize(pData);
            return result;
        }

        /// <summary>
        /// Packs keys at 3 bytes each behind a count header; for example, 5 keys take 15 payload
        /// bytes and read back as 19. Null and empty arrays both become a zero header.
        /// </summary>
        public static unsafe int Serialize(Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                int allocateSize = 3 * length;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Like the status-display reader, it keeps an array of matching length only as storage and
        /// overwrites every slot with a value built from default.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey[] item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            if (item == null || item.Length != headerCount)
            {
                item = new Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey[headerCount];
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                // A fresh default value per slot means no field of an earlier key leaks into the
                // one being read.
                Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey _;
                _ = default(Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey);
                pTemp += _.Deserialize(pTemp);
                item[i] = _;
            }

            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// The list writer for keys: a count header then 3 bytes per key, or a zero header for a
        /// null or empty list.
        /// </summary>
        public static unsafe int Serialize(List<Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int allocateSize = 3 * count;
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(allocateSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pData += item[i].Serialize(pData);
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Clears and rebuilds the list, so after a nonzero count it holds exactly the stored keys
        /// in order; a zero count clears it and returns 4.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey> item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item?.Clear();
                return 4;
            }

            if (item != null)
            {
                item.Clear();
            }
            else
            {
                item = new List<Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey>();
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey _;
                _ = default(Domains.TaiwuEvent.MonthlyEventActions.MonthlyActionKey);
                pTemp += _.Deserialize(pTemp);
                item.Add(_);
            }

            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// Variable-size record: the header holds the object's byte size rather than an element
        /// count, and a null actor is written as a zero header. The value item.Serialize returns is
        /// not used, so GetSerializedSize must equal the bytes Serialize writes.
        /// </summary>
        public static unsafe int Serialize(Domains.TaiwuEvent.DisplayEvent.EventActorData item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null)
            {
                int totalSize = item.GetSerializedSize();
                byte* pData = null;
                // Storing the size in the header is what lets the reader report 4 + size without
                // walking the object.
                int offset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)totalSize, true);
                item.Serialize(pData);
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// A zero header gives null and 4. Otherwise it reuses the caller's object or creates one,
        /// and returns 4 plus the stored size whatever item.Deserialize reports; for example, a
        /// 40-byte actor consumes 44.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.TaiwuEvent.DisplayEvent.EventActorData item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            if (item == null)
            {
                item = new Domains.TaiwuEvent.DisplayEvent.EventActorData();
            }

            // The stored size alone decides how far a caller advances, so a mismatch with what
            // Deserialize reads goes unnoticed here.
            item.Deserialize(pPointer);
            return 4 + headerCount;
        }

        /// <summary>
        /// Measures every element first, then writes them. The header holds the element count,
        /// including null slots, and each element is a 4-byte int size followed by its bytes, while
        /// a null element is just a 4-byte 0.
        /// </summary>
        public static unsafe int Serialize(Domains.TaiwuEvent.DisplayEvent.EventActorData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                // Calculate total size for all items
                int totalItemSize = 0;
                int length = item.Length;
                for (int i = 0; i < length; i++)
                {
                    var itemValue = item[i];
                    if (itemValue != null)
                    {
                        // Each non-null element costs its prefix plus its data. For example, sizes
                        // 12 and 30 with a null between them total 16 + 4 + 34 = 54 payload bytes.
                        totalItemSize += 4 + itemValue.GetSerializedSize();
                    }
                    else
                    {
                        totalItemSize += 4;
                    }
                }
                
                byte* pData = null;
                // The count written here is Length, so the reader visits every slot, null ones
                // included.
                int offset = dataPool.AllocateWithHeader(totalItemSize, &pData, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    var itemValue = item[i];
                    // A null element is written as a bare prefix of 0, which is the marker the
                    // readers test for.
                    if (itemValue != null)
                    {
                        // The prefix slot is remembered before the object is written because its
                        // size is known only once Serialize returns.
                        byte* sizeBuffer = pData;
                        pData += 4;
                        int size = itemValue.Serialize(pData);
                        // The pointer moves past the data first, and then the saved slot receives
                        // the size Serialize reported.
                        pData += size;
                        *(int*)sizeBuffer = size;
                    }
                    else
                    {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reads the count, then each slot's prefix. A positive prefix means an object follows,
        /// read into the existing object at that slot or into a new one; a zero prefix makes the
        /// slot null. A zero count gives null and 4.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.TaiwuEvent.DisplayEvent.EventActorData[] item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            // A new array is made only when the caller's is null or of a different length. A
            // matching array keeps its non-null objects for in-place reads.
            if (item == null || item.Length != headerCount)
            {
                item = new Domains.TaiwuEvent.DisplayEvent.EventActorData[headerCount];
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                // Only the sign of the prefix is used. pTemp moves past it by 4 and then by the
                // byte count the element's own Deserialize returns, not by the prefix value.
                int sizeOrIndicator = *(int*)pTemp;
                pTemp += 4;
                if (sizeOrIndicator > 0)
                {
                    Domains.TaiwuEvent.DisplayEvent.EventActorData obj = item[i];
                    if (obj != null)
                    {
                        pTemp += obj.Deserialize(pTemp);
                    }
                    else
                    {
                        obj = new Domains.TaiwuEvent.DisplayEvent.EventActorData();
                        pTemp += obj.Deserialize(pTemp);
                        item[i] = obj;
                    }
                }
                else
                {
                    // A zero prefix replaces whatever object the slot held with null.
                    item[i] = null;
                }
            }

            // The 54-byte example above reads back as 4 + 54 = 58 bytes consumed.
            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// The list version of the actor-array layout: a count header that includes null entries,
        /// then a size prefix and data per element, or a 0 prefix for null.
        /// </summary>
        public static unsafe int Serialize(List<Domains.TaiwuEvent.DisplayEvent.EventActorData> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                // Calculate total size for all items
                int totalItemSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    var itemValue = item[i];
                    if (itemValue != null)
                    {
                        totalItemSize += 4 + itemValue.GetSerializedSize();
                    }
                    else
                    {
                        totalItemSize += 4;
                    }
                }
                
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(totalItemSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    var itemValue = item[i];
                    if (itemValue != null)
                    {
                        byte* sizeBuffer = pData;
                        pData += 4;
                        int size = itemValue.Serialize(pData);
                        pData += size;
                        *(int*)sizeBuffer = size;
                    }
                    else
                    {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Trims the list to the stored count, reuses surviving objects, and appends the rest. Null
        /// markers become null entries, so each position, null or not, lines up with the writer's
        /// list.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<Domains.TaiwuEvent.DisplayEvent.EventActorData> item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item?.Clear();
                return 4;
            }

            if (item == null)
            {
                item = new List<Domains.TaiwuEvent.DisplayEvent.EventActorData>();
            }

            // orgCount is read before trimming. With 4 entries and a stored count of 2, two are
            // removed and both remaining positions are handled in place; with 1 entry and a count
            // of 3, one is handled in place and two are appended.
            int orgCount = item.Count;
            if (headerCount < orgCount)
            {
                item.RemoveRange(headerCount, orgCount - headerCount);
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                int sizeOrIndicator = *(int*)pTemp;
                pTemp += 4;
                if (sizeOrIndicator > 0)
                {
                    // Handle object in-place update
                    if (i < orgCount)
                    {
                        // A slot that held null but now has data gets a fresh object; a non-null
                        // one is filled in place.
                        var itemValue = item[i];
                        if (itemValue != null)
                        {
                            pTemp += itemValue.Deserialize(pTemp);
                        }
                        else
                        {
                            itemValue = new Domains.TaiwuEvent.DisplayEvent.EventActorData();
                            pTemp += itemValue.Deserialize(pTemp);
                            item[i] = itemValue;
                        }
                    }
                    else
                    {
                        Domains.TaiwuEvent.DisplayEvent.EventActorData obj = new Domains.TaiwuEvent.DisplayEvent.EventActorData();
                        pTemp += obj.Deserialize(pTemp);
                        item.Add(obj);
                    }
                }
                else
                {
                    // Handle null/unset object
                    if (i < orgCount)
                    {
                        // An existing position that was null on the writing side is overwritten
                        // with null, dropping any object it held.
                        item[i] = null;
                    }
                    else
                    {
                        // Appending null, rather than skipping it, keeps later indices aligned
                        // with the stored ones.
                        item.Add(null);
                    }
                }
            }

            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// Written like a single actor: a header carrying the byte size from GetSerializedSize, or
        /// 0 for null. The returned size of Serialize is ignored.
        /// </summary>
        public static unsafe int Serialize(Domains.TaiwuEvent.DisplayEvent.EventInputRequestData item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null)
            {
                int totalSize = item.GetSerializedSize();
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)totalSize, true);
                item.Serialize(pData);
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// A zero header gives null and 4. Otherwise it fills the caller's object, or a new one,
        /// and returns 4 plus the stored size regardless of what Deserialize reads.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.TaiwuEvent.DisplayEvent.EventInputRequestData item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            if (item == null)
            {
                item = new Domains.TaiwuEvent.DisplayEvent.EventInputRequestData();
            }

            item.Deserialize(pPointer);
            return 4 + headerCount;
        }

        /// <summary>
        /// Uses the same two-pass, size-prefixed layout as the actor array, with the header holding
        /// Length and a 0 prefix for each null element.
        /// </summary>
        public static unsafe int Serialize(Domains.TaiwuEvent.DisplayEvent.EventInputRequestData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                // Calculate total size for all items
                int totalItemSize = 0;
                int length = item.Length;
                for (int i = 0; i < length; i++)
                {
                    var itemValue = item[i];
                    if (itemValue != null)
                    {
                        totalItemSize += 4 + itemValue.GetSerializedSize();
                    }
                    else
                    {
                        totalItemSize += 4;
                    }
                }
                
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(totalItemSize, &pData, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    var itemValue = item[i];
                    if (itemValue != null)
                    {
                        // The prefix is filled in only after Serialize returns the size actually
                        // written.
                        byte* sizeBuffer = pData;
                        pData += 4;
                        int size = itemValue.Serialize(pData);
                        pData += size;
                        *(int*)sizeBuffer = size;
                    }
                    else
                    {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// For each slot, a positive prefix reads into the existing request object or a new one,
        /// and a zero prefix stores null. The array is replaced only when it is null or its length
        /// differs from the count.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.TaiwuEvent.DisplayEvent.EventInputRequestData[] item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            if (item == null || item.Length != headerCount)
            {
                item = new Domains.TaiwuEvent.DisplayEvent.EventInputRequestData[headerCount];
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                // Only whether the prefix is positive matters; advancing uses the object's
                // reported byte count.
                int sizeOrIndicator = *(int*)pTemp;
                pTemp += 4;
                if (sizeOrIndicator > 0)
                {
                    Domains.TaiwuEvent.DisplayEvent.EventInputRequestData obj = item[i];
                    if (obj != null)
                    {
                        pTemp += obj.Deserialize(pTemp);
                    }
                    else
                    {
                        obj = new Domains.TaiwuEvent.DisplayEvent.EventInputRequestData();
                        pTemp += obj.Deserialize(pTemp);
                        item[i] = obj;
                    }
                }
                else
                {
                    item[i] = null;
                }
            }

            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// The list writer for request data, with the same count header, per-element size prefix
        /// and 0 marker for null entries.
        /// </summary>
        public static unsafe int Serialize(List<Domains.TaiwuEvent.DisplayEvent.EventInputRequestData> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                // Calculate total size for all items
                int totalItemSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    var itemValue = item[i];
                    if (itemValue != null)
                    {
                        totalItemSize += 4 + itemValue.GetSerializedSize();
                    }
                    else
                    {
                        totalItemSize += 4;
                    }
                }
                
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(totalItemSize, &pData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    var itemValue = item[i];
                    if (itemValue != null)
                    {
                        byte* sizeBuffer = pData;
                        pData += 4;
                        int size = itemValue.Serialize(pData);
                        pData += size;
                        *(int*)sizeBuffer = size;
                    }
                    else
                    {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Trims, reuses in place, and appends as the actor list reader does, keeping nulls at
        /// their stored positions. A zero count clears an existing list and returns 4.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref List<Domains.TaiwuEvent.DisplayEvent.EventInputRequestData> item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item?.Clear();
                return 4;
            }

            if (item == null)
            {
                item = new List<Domains.TaiwuEvent.DisplayEvent.EventInputRequestData>();
            }

            // Captured before trimming, so after a shrink every remaining index counts as an
            // in-place position.
            int orgCount = item.Count;
            if (headerCount < orgCount)
            {
                item.RemoveRange(headerCount, orgCount - headerCount);
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                int sizeOrIndicator = *(int*)pTemp;
                pTemp += 4;
                if (sizeOrIndicator > 0)
                {
                    // Handle object in-place update
                    if (i < orgCount)
                    {
                        var itemValue = item[i];
                        if (itemValue != null)
                        {
                            pTemp += itemValue.Deserialize(pTemp);
                        }
                        else
                        {
                            itemValue = new Domains.TaiwuEvent.DisplayEvent.EventInputRequestData();
                            pTemp += itemValue.Deserialize(pTemp);
                            item[i] = itemValue;
                        }
                    }
                    else
                    {
                        Domains.TaiwuEvent.DisplayEvent.EventInputRequestData obj = new Domains.TaiwuEvent.DisplayEvent.EventInputRequestData();
                        pTemp += obj.Deserialize(pTemp);
                        item.Add(obj);
                    }
                }
                else
                {
                    // Handle null/unset object
                    if (i < orgCount)
                    {
                        item[i] = null;
                    }
                    else
                    {
                        item.Add(null);
                    }
                }
            }

            return 4 + (int)(pTemp - pPointer);
        }

        /// <summary>
        /// Single notify data: a header carrying its byte size, or 0 when null, followed by the
        /// object's own bytes.
        /// </summary>
        public static unsafe int Serialize(Domains.TaiwuEvent.DisplayEvent.EventNotifyData item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null)
            {
                int totalSize = item.GetSerializedSize();
                byte* pData = null;
                int offset = dataPool.AllocateWithHeader(totalSize, &pData, (uint)totalSize, true);
                item.Serialize(pData);
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// A zero header gives null and 4. Otherwise it fills the caller's object or a new one and
        /// reports 4 plus the stored size, e.g. 4 + 16 = 20 for a 16-byte record.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.TaiwuEvent.DisplayEvent.EventNotifyData item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            if (item == null)
            {
                item = new Domains.TaiwuEvent.DisplayEvent.EventNotifyData();
            }

            item.Deserialize(pPointer);
            return 4 + headerCount;
        }

        /// <summary>
        /// Same size-prefixed array layout as the other event records: count header, then for each
        /// slot either size plus data or a bare 0.
        /// </summary>
        public static unsafe int Serialize(Domains.TaiwuEvent.DisplayEvent.EventNotifyData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                // Calculate total size for all items
                int totalItemSize = 0;
                int length = item.Length;
                for (int i = 0; i < length; i++)
                {
                    var itemValue = item[i];
                    if (itemValue != null)
                    {
                        totalItemSize += 4 + itemValue.GetSerializedSize();
                    }
                    else
                    {
                        totalItemSize += 4;
                    }
                }
                
                byte* pData = null;
                // The header gets the slot count, not the byte total; the byte total only decides
                // how much space is reserved.
                int offset = dataPool.AllocateWithHeader(totalItemSize, &pData, (uint)length, true);
                for (int i = 0; i < length; i++)
                {
                    var itemValue = item[i];
                    if (itemValue != null)
                    {
                        byte* sizeBuffer = pData;
                        pData += 4;
                        int size = itemValue.Serialize(pData);
                        pData += size;
                        *(int*)sizeBuffer = size;
                    }
                    else
                    {
                        *(int*)pData = 0;
                        pData += 4;
                    }
                }
                return offset;
            }

            return dataPool.AddWithHeader(null, 0, 0U, true);
        }

        /// <summary>
        /// Reads each slot's prefix and either fills an object (existing or new) or stores null.
        /// The array is kept only when its length already matches the stored count.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref Domains.TaiwuEvent.DisplayEvent.EventNotifyData[] item)
        {
            int headerCount;
            byte* pPointer = dataPool.GetPointerWithHeader(offset, (uint*)&headerCount);
            if (headerCount <= 0)
            {
                item = null;
                return 4;
            }

            if (item == null || item.Length != headerCount)
            {
                item = new Domains.TaiwuEvent.DisplayEvent.EventNotifyData[headerCount];
            }

            byte* pTemp = pPointer;
            for (int i = 0; i < headerCount; i++)
            {
                int sizeOrIndicator = *(int*)pTemp;
                pTemp += 4;
                if (sizeOrIndicator > 0)
                {
                    Domains.TaiwuEvent.DisplayEvent.EventNotifyData obj = item[i];
                    if (obj != null)
                    {
                        pTemp += obj.Deserialize(pTemp);
                    }
                    else
                    {
                        obj = new Domains.TaiwuEvent.DisplayEvent.EventNotifyData();
                        pTemp += obj.Deserialize(pTemp);
                        item[i] = obj;
                    }
                }
                else
                {
                    item[i] = null;
                }
            }

            // Consumption is the header plus every prefix and object walked; two 16-byte
            // notifications, for instance, give 4 + 2 * (4 + 16) = 44.
            return 4 + (int)(pTemp - pPointer);
        }
    }
}
