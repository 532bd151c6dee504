/*
 * Converts character-related values to and from byte blocks in a RawDataPool, with one
 * Serialize/Deserialize overload per shape (single value, array, List) of each type. Fixed-width
 * types are written at a constant per-element size with no framing around each element.
 * DeadCharacter and Inventory vary in size, so they carry length information that a reader uses to
 * rebuild each value or detect a null one. Collections and variable-width singles start with a
 * header that GetPointerWithHeader reads back, and every header-based Deserialize returns 4 plus
 * the payload bytes it walked, so callers can advance to the next value. Each Deserialize must
 * read the same shape and type that the matching Serialize wrote, because no type marker is
 * written into the bytes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using GameData.Utilities;
using GameData.Domains.Character;
using Config;


namespace GameData.Serializer
{
    public static partial class Serializer
    {
        #region List

        /// <summary>
        /// Reads a counted run of CombatSkillSbytes values stored back to back, where each element
        /// reports how many bytes it consumed. The caller's List instance is reused when present:
        /// it is cleared, then refilled, so other holders of the same reference see the new
        /// contents. A zero count leaves a null list as null and an existing list empty rather than
        /// replacing it.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<CombatSkillSbytes> item)
        {
            int count;
            // The header before the payload holds the element count, and ptr points just past it
            // at the first element.
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<CombatSkillSbytes>();
                // endPtr walks the elements while ptr stays at the payload start, so their
                // difference is the total payload size used for the return value.
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
                {
                    // A fresh element is built on each pass rather than reusing list entries,
                    // because the list was cleared above.
                    CombatSkillSbytes element = new CombatSkillSbytes();
                    // The pointer advances by the size Deserialize reports, not by a fixed width,
                    // so the loop follows whatever each element actually occupies.
                    endPtr += element.Deserialize(endPtr);
                    item.Add(element);
                }

                // The 4 covers the count header. If three elements consumed 18 bytes in total, the
                // result is 4 + 18 = 22.
                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                // Even with nothing to read, the header's 4 bytes are consumed, so the caller
                // still moves past it.
                item?.Clear();
                return 4;
            }
        }

        #endregion

        #region Single

        /// <summary>
        /// Writes one CombatSkillShorts into a 28-byte block with no header, so the reader must
        /// already know the type and size, as the matching Deserialize does. Because the block is
        /// sized by this constant, item.Serialize has to fit within 28 bytes.
        /// </summary>
        public static unsafe int Serialize(CombatSkillShorts item, RawDataPool dataPool)
        {
            byte* ptr;
            int result = dataPool.Allocate(28, out ptr);
            item.Serialize(ptr);
            return result;
        }

        /// <summary>
        /// Reads at the offset with no header and no null handling. The value is filled through the
        /// ref parameter, and the byte count comes directly from item.Deserialize.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref CombatSkillShorts item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Writes a count header followed by elements packed at 28 bytes each; for example, 4
        /// elements reserve 112 payload bytes. A null array and an empty array produce the same
        /// zero-count header, so a reader cannot tell them apart.
        /// </summary>
        public static unsafe int Serialize(CombatSkillShorts[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int cnt = item.Length;
                int size = 28 * cnt;
                byte* ptr;
                // AllocateWithHeader reserves the payload and stores cnt in the header in one
                // step, so the count is fixed before any element is written.
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            // Null or empty input still emits a header with count 0 and no payload, so Deserialize
            // always has a header to read.
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Rebuilds a CombatSkillShorts array from a counted block. The caller's array is kept only
        /// when its length equals the count; otherwise a new array is allocated. In both cases
        /// every slot is overwritten with a freshly read element.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref CombatSkillShorts[] item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if ((item == null) || (item.Length != count))
                    item = new CombatSkillShorts[count];
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
		        {
                    CombatSkillShorts element = new CombatSkillShorts();
                    endPtr += element.Deserialize(endPtr);
                    item[i] = element;
                }

                // For example, 3 elements that each consume 28 bytes return 4 + 84 = 88.
                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                // A zero count yields null rather than an empty array, matching Serialize, which
                // writes null and empty the same way.
                item = null;
                return 4;
            }
        }
        #endregion

        #region List

        /// <summary>
        /// Uses the same layout as the array overload, so a List and an array of CombatSkillShorts
        /// produce identical bytes and either Deserialize overload can read them.
        /// </summary>
        public static unsafe int Serialize(List<CombatSkillShorts> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int cnt = item.Count;
                int size = 28 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Clears and refills the caller's list. Unlike the array overload, a zero count leaves an
        /// existing list in place but empty, and a null reference stays null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<CombatSkillShorts> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<CombatSkillShorts>();
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
                {
                    CombatSkillShorts element = new CombatSkillShorts();
                    endPtr += element.Deserialize(endPtr);
                    item.Add(element);
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion

        #region Single

        /// <summary>
        /// DeadCharacter varies in size, so the header stores its byte length from
        /// GetSerializedSize instead of an element count; null writes a zero header. The block is
        /// reserved from GetSerializedSize before any bytes are written, so that size has to match
        /// what Serialize writes.
        /// </summary>
        public static unsafe int Serialize(DeadCharacter item, RawDataPool dataPool)
        {
            if (item != null)
            {
                // tagLength serves as both the reserved payload size and the header value. That is
                // what lets Deserialize return 4 + count without asking the item how much it read.
                int tagLength = item.GetSerializedSize();
                byte* ptr;
                int result = dataPool.AllocateWithHeader(tagLength, out ptr, (uint)tagLength);
                item.Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Here the header value is a byte length. A non-zero length fills the caller's existing
        /// instance if there is one, or a new one otherwise; zero yields null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref DeadCharacter item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item == null)
                    item = new DeadCharacter();
                // The size Deserialize reports is not used; the return relies on the stored length
                // instead. For example, a 40-byte record returns 44.
                item.Deserialize(ptr);
                return 4 + count;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Writes a counted array of variable-sized DeadCharacter entries, each prefixed by a
        /// 4-byte length so null slots survive the round trip as length 0. Two passes are needed:
        /// the first sums the sizes to reserve the block, and the second writes into it.
        /// </summary>
        public static unsafe int Serialize(DeadCharacter[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                // In the first pass, each entry costs 4 bytes for its length prefix plus its
                // serialized size, or just 4 bytes when null. For example, entries of 20 bytes,
                // null and 12 bytes give 24 + 4 + 16 = 44 payload bytes.
                int size = 0;
                int cnt = item.Length;
                for (int i = 0; i < cnt; i++)
                {
                    DeadCharacter element = item[i];
                    if (element != null)
					    size += (sizeof(int) + element.GetSerializedSize());
                    else
                        size += sizeof(int);
                }
                byte* ptr;
                // The header stores cnt, the number of entries including nulls. The byte total
                // computed above only sizes the reservation.
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                {
                    DeadCharacter element = item[i];
                    if (element != null)
                    {
                        // The length slot is reserved first and filled after Serialize returns, so
                        // the prefix records the bytes actually written rather than the earlier
                        // estimate.
                        byte* subLengthPos = ptr;
                        ptr += sizeof(int);
                        int subLength = element.Serialize(ptr);
                        ptr += subLength;
                        *((int*)subLengthPos) = subLength;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        // A zero prefix with no body marks a null slot, so the pointer moves only
                        // past the prefix.
                        ptr += sizeof(int);
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Reads a DeadCharacter array in the prefixed layout written above. An array whose length
        /// matches the count is reused, and its non-null element objects are refilled in place.
        /// Missing objects are created, and zero-length prefixes set the slot to null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref DeadCharacter[] item)
        {
            int cnt;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out cnt);

            if (cnt > 0)
            {
                if ((item == null) || (item.Length != cnt))
                    item = new DeadCharacter[cnt];
                byte* endPtr = ptr;
                for (int i = 0; i < cnt; i++)
		        {
                    // The prefix is only tested for zero versus non-zero. The element's own
                    // Deserialize decides how far to advance, so it has to consume exactly what
                    // was written for later entries to line up.
                    int length = *((int*)endPtr);
                    endPtr += sizeof(int);
                    if (length > 0)
                    {
                        // When the array was reused, this slot may hold an object from a previous
                        // read, and refilling it keeps references to that object valid. In a newly
                        // allocated array the slot is null and a new object is made.
                        DeadCharacter element = item[i];
                        if (element != null)
                            endPtr += element.Deserialize(endPtr);
                        else
                        {
                            element = new DeadCharacter();
                            endPtr += element.Deserialize(endPtr);
                            item[i] = element;
                        }
                    }
                    else
                        item[i] = null;
                }

                // The total includes the header, every prefix and every body. The 44-byte payload
                // from the three-entry example returns 48.
                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                // A zero count means the writer had a null or empty array, and both come back as
                // null.
                item = null;
                return 4;
            }
        }
        #endregion

        #region List

        /// <summary>
        /// Uses the same layout as the DeadCharacter array overload: a count header, then a 4-byte
        /// length prefix and a body for each entry, with null entries written as a bare zero
        /// prefix.
        /// </summary>
        public static unsafe int Serialize(List<DeadCharacter> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int size = 0;
                int cnt = item.Count;
                for (int i = 0; i < cnt; i++)
                {
                    DeadCharacter element = item[i];
                    if (element != null)
					    size += (sizeof(int) + element.GetSerializedSize());
                    else
                        size += sizeof(int);
                }
                byte* ptr;
                // The header count includes null entries, because each of them still occupies a
                // 4-byte prefix that the reader must step over.
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                {
                    DeadCharacter element = item[i];
                    if (element != null)
                    {
                        // The prefix is back-filled after the body is written, so it holds the
                        // byte count Serialize actually returned.
                        byte* subLengthPos = ptr;
                        ptr += sizeof(int);
                        int subLength = element.Serialize(ptr);
                        ptr += subLength;
                        *((int*)subLengthPos) = subLength;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        // A null list entry is written as a zero prefix alone; the reader turns it
                        // back into a null slot.
                        ptr += sizeof(int);
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Reconciles the caller's list with the incoming entries instead of clearing it. Existing
        /// DeadCharacter objects at matching positions are refilled in place and keep their
        /// identity.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<DeadCharacter> item)
        {
            int cnt;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out cnt);

            if (cnt > 0)
            {
                if (item == null)
                    item = new List<DeadCharacter>();
                // curCnt is captured before trimming. An existing list of 5 with an incoming count
                // of 3 loses indexes 3 and 4, and every entry then lands on an existing slot. An
                // existing list of 2 with a count of 4 has slots 0 and 1 refilled and two entries
                // appended.
                int curCnt = item.Count;
                if (cnt < curCnt)
                    item.RemoveRange(cnt, curCnt - cnt);
                byte* endPtr = ptr;
                for (int i = 0; i < cnt; i++)
                {
                    int length = *((int*)endPtr);
                    endPtr += sizeof(int);
                    // A non-zero prefix means a body follows. Existing slot objects are reused
                    // when present; otherwise a new instance is read.
                    if (length > 0)
                    {
                        if (i < curCnt)
                        {
                            DeadCharacter element = item[i];
                            if (element != null)
                                endPtr += element.Deserialize(endPtr);
                            else
                            {
                                element = new DeadCharacter();
                                endPtr += element.Deserialize(endPtr);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            // Entries past the old count are appended in order. This works because
                            // the list length equals i at this point: each earlier iteration
                            // either filled an old slot or appended one item.
                            DeadCharacter element = new DeadCharacter();
                            endPtr += element.Deserialize(endPtr);
                            item.Add(element);
                        }
                    }
                    else
                    {
                        // A zero prefix stores null, replacing any object already in the slot, or
                        // appends null past the old count.
                        if (i < curCnt)
                            item[i] = null;
                        else
                            item.Add(null);
                    }
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                // A zero count empties an existing list but keeps the reference, and a null list
                // stays null.
                item?.Clear();
                return 4;
            }
        }

        #endregion

        #region Single

        /// <summary>
        /// Writes one EatingItems as a headerless 90-byte block. As with the other fixed-width
        /// singles, the reader must know the type and size in advance.
        /// </summary>
        public static unsafe int Serialize(EatingItems item, RawDataPool dataPool)
        {
            byte* ptr;
            int result = dataPool.Allocate(90, out ptr);
            item.Serialize(ptr);
            return result;
        }

        /// <summary>
        /// Fills the caller's EatingItems through the ref parameter and returns the byte count its
        /// Deserialize reports.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref EatingItems item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Writes a count header plus 90 bytes per element; for example, 2 elements reserve 180
        /// payload bytes. Null and empty arrays both become a zero header.
        /// </summary>
        public static unsafe int Serialize(EatingItems[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int cnt = item.Length;
                int size = 90 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Keeps the caller's array only when its length equals the count, and fills each slot with
        /// a freshly read EatingItems.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref EatingItems[] item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if ((item == null) || (item.Length != count))
                    item = new EatingItems[count];
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
		        {
                    EatingItems element = new EatingItems();
                    endPtr += element.Deserialize(endPtr);
                    item[i] = element;
                }

                // For example, 2 elements that each consume 90 bytes return 4 + 180 = 184.
                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        #endregion

        #region List

        /// <summary>
        /// The layout matches the EatingItems array overload, so bytes written from either
        /// collection type can be read back as the other.
        /// </summary>
        public static unsafe int Serialize(List<EatingItems> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int cnt = item.Count;
                int size = 90 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Clears and refills the caller's list. A zero count keeps an existing list empty and a
        /// null list null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<EatingItems> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<EatingItems>();
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
                {
                    EatingItems element = new EatingItems();
                    endPtr += element.Deserialize(endPtr);
                    item.Add(element);
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion

        #region Single

        /// <summary>
        /// FameActionRecord is written as a fixed 8-byte block with no header, sized by the
        /// constant passed to Allocate.
        /// </summary>
        public static unsafe int Serialize(FameActionRecord item, RawDataPool dataPool)
        {
            byte* ptr;
            int result = dataPool.Allocate(8, out ptr);
            item.Serialize(ptr);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref FameActionRecord item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Writes 8 bytes per element after the count header; for example, 10 records reserve 80
        /// payload bytes.
        /// </summary>
        public static unsafe int Serialize(FameActionRecord[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int cnt = item.Length;
                int size = 8 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// The array is reused only on an exact length match, and its elements are rebuilt on every
        /// call. A zero count returns null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref FameActionRecord[] item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if ((item == null) || (item.Length != count))
                    item = new FameActionRecord[count];
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
		        {
                    FameActionRecord element = new FameActionRecord();
                    endPtr += element.Deserialize(endPtr);
                    item[i] = element;
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        #endregion

        #region List

        /// <summary>
        /// Produces the same bytes as the FameActionRecord array overload, including a zero header
        /// for a null or empty list.
        /// </summary>
        public static unsafe int Serialize(List<FameActionRecord> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int cnt = item.Count;
                int size = 8 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Reuses the caller's list by clearing it first, so entries never mix old and new records.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<FameActionRecord> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<FameActionRecord>();
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
                {
                    FameActionRecord element = new FameActionRecord();
                    endPtr += element.Deserialize(endPtr);
                    item.Add(element);
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion

        #region Single

        /// <summary>
        /// Writes one FullName as a 10-byte block with no header.
        /// </summary>
        public static unsafe int Serialize(FullName item, RawDataPool dataPool)
        {
            byte* ptr;
            int result = dataPool.Allocate(10, out ptr);
            item.Serialize(ptr);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref FullName item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Each FullName takes 10 bytes after the count header; for example, 3 names reserve 30
        /// payload bytes, and the block totals 34 with the header.
        /// </summary>
        public static unsafe int Serialize(FullName[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int cnt = item.Length;
                int size = 10 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Reads a counted FullName array. Three names that each consume 10 bytes return 34, the
        /// same total the writer reserved.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref FullName[] item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if ((item == null) || (item.Length != count))
                    item = new FullName[count];
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
		        {
                    FullName element = new FullName();
                    endPtr += element.Deserialize(endPtr);
                    item[i] = element;
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        #endregion

        #region List

        /// <summary>
        /// Uses the same 10-bytes-per-element layout as the array overload.
        /// </summary>
        public static unsafe int Serialize(List<FullName> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int cnt = item.Count;
                int size = 10 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Clears and refills the caller's list. A zero count leaves a null list null rather than
        /// creating one.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<FullName> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<FullName>();
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
                {
                    FullName element = new FullName();
                    endPtr += element.Deserialize(endPtr);
                    item.Add(element);
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion

        #region Single

        /// <summary>
        /// Writes one Genome as a 64-byte block with no header, sized by the constant passed to
        /// Allocate.
        /// </summary>
        public static unsafe int Serialize(Genome item, RawDataPool dataPool)
        {
            byte* ptr;
            int result = dataPool.Allocate(64, out ptr);
            item.Serialize(ptr);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Genome item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Writes 64 bytes per element after the count header; for example, 2 genomes reserve 128
        /// payload bytes.
        /// </summary>
        public static unsafe int Serialize(Genome[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int cnt = item.Length;
                int size = 64 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// A cached array survives only when its length equals the count. Zero count produces null,
        /// whatever array the caller passed in.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Genome[] item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if ((item == null) || (item.Length != count))
                    item = new Genome[count];
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
		        {
                    Genome element = new Genome();
                    endPtr += element.Deserialize(endPtr);
                    item[i] = element;
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        #endregion

        #region List

        /// <summary>
        /// Produces the same layout as the Genome array overload.
        /// </summary>
        public static unsafe int Serialize(List<Genome> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int cnt = item.Count;
                int size = 64 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Refills the caller's list after clearing it. A zero count clears without replacing the
        /// reference.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<Genome> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<Genome>();
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
                {
                    Genome element = new Genome();
                    endPtr += element.Deserialize(endPtr);
                    item.Add(element);
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion

        #region Single

        /// <summary>
        /// Writes one HitOrAvoidInts as a 16-byte block with no header.
        /// </summary>
        public static unsafe int Serialize(HitOrAvoidInts item, RawDataPool dataPool)
        {
            byte* ptr;
            int result = dataPool.Allocate(16, out ptr);
            item.Serialize(ptr);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref HitOrAvoidInts item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Writes 16 bytes per element after the count header; for example, 5 elements reserve 80
        /// payload bytes.
        /// </summary>
        public static unsafe int Serialize(HitOrAvoidInts[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int cnt = item.Length;
                int size = 16 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Rebuilds every element, reusing the array only when its length equals the count. A zero
        /// count returns null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref HitOrAvoidInts[] item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if ((item == null) || (item.Length != count))
                    item = new HitOrAvoidInts[count];
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
		        {
                    HitOrAvoidInts element = new HitOrAvoidInts();
                    endPtr += element.Deserialize(endPtr);
                    item[i] = element;
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        #endregion

        #region List

        /// <summary>
        /// Uses the same 16-byte-per-element layout as the array overload, with a zero header for
        /// null or empty.
        /// </summary>
        public static unsafe int Serialize(List<HitOrAvoidInts> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int cnt = item.Count;
                int size = 16 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Clears and refills the caller's list, keeping its identity. A zero count leaves it
        /// empty, or null if it was null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<HitOrAvoidInts> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<HitOrAvoidInts>();
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
                {
                    HitOrAvoidInts element = new HitOrAvoidInts();
                    endPtr += element.Deserialize(endPtr);
                    item.Add(element);
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion

        #region Single

        /// <summary>
        /// Writes one HitOrAvoidShorts as an 8-byte block with no header.
        /// </summary>
        public static unsafe int Serialize(HitOrAvoidShorts item, RawDataPool dataPool)
        {
            byte* ptr;
            int result = dataPool.Allocate(8, out ptr);
            item.Serialize(ptr);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref HitOrAvoidShorts item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Writes 8 bytes per element after the count header; for example, 4 elements reserve 32
        /// payload bytes.
        /// </summary>
        public static unsafe int Serialize(HitOrAvoidShorts[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int cnt = item.Length;
                int size = 8 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// A length mismatch allocates a new array, and a zero count returns null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref HitOrAvoidShorts[] item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if ((item == null) || (item.Length != count))
                    item = new HitOrAvoidShorts[count];
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
		        {
                    HitOrAvoidShorts element = new HitOrAvoidShorts();
                    endPtr += element.Deserialize(endPtr);
                    item[i] = element;
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        #endregion

        #region List

        /// <summary>
        /// Uses the same layout as the HitOrAvoidShorts array overload.
        /// </summary>
        public static unsafe int Serialize(List<HitOrAvoidShorts> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int cnt = item.Count;
                int size = 8 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Clears and refills the caller's list with freshly read elements.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<HitOrAvoidShorts> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<HitOrAvoidShorts>();
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
                {
                    HitOrAvoidShorts element = new HitOrAvoidShorts();
                    endPtr += element.Deserialize(endPtr);
                    item.Add(element);
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion

        #region Single

        /// <summary>
        /// Writes one Injuries as a 16-byte block with no header.
        /// </summary>
        public static unsafe int Serialize(Injuries item, RawDataPool dataPool)
        {
            byte* ptr;
            int result = dataPool.Allocate(16, out ptr);
            item.Serialize(ptr);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Injuries item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            return item.Deserialize(ptr);
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Writes 16 bytes per element after the count header; for example, 3 elements reserve 48
        /// payload bytes.
        /// </summary>
        public static unsafe int Serialize(Injuries[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int cnt = item.Length;
                int size = 16 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Every slot receives a new Injuries read from the pool. The array is reused only on an
        /// exact length match, and a zero count returns null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Injuries[] item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if ((item == null) || (item.Length != count))
                    item = new Injuries[count];
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
		        {
                    Injuries element = new Injuries();
                    endPtr += element.Deserialize(endPtr);
                    item[i] = element;
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item = null;
                return 4;
            }
        }
        #endregion

        #region List

        /// <summary>
        /// Uses the same layout as the Injuries array overload, so either overload can read bytes
        /// from the other.
        /// </summary>
        public static unsafe int Serialize(List<Injuries> item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Count > 0))
            {
                int cnt = item.Count;
                int size = 16 * cnt;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                    ptr += item[i].Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Clears and refills the caller's list. A zero count empties it without replacing the
        /// reference.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<Injuries> item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);

            if (count > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<Injuries>();
                byte* endPtr = ptr;
                for (int i = 0; i < count; i++)
                {
                    Injuries element = new Injuries();
                    endPtr += element.Deserialize(endPtr);
                    item.Add(element);
                }

                return 4 + (int)(endPtr - ptr);
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }

        #endregion

        #region Single

        /// <summary>
        /// Follows the DeadCharacter single pattern: the header holds the byte length from
        /// GetSerializedSize, and null writes a zero header. That size has to match what Serialize
        /// writes, because the block is reserved before writing.
        /// </summary>
        public static unsafe int Serialize(Inventory item, RawDataPool dataPool)
        {
            if (item != null)
            {
                int tagLength = item.GetSerializedSize();
                byte* ptr;
                int result = dataPool.AllocateWithHeader(tagLength, out ptr, (uint)tagLength);
                item.Serialize(ptr);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Treats the header as a byte length. An existing Inventory is refilled in place, a new
        /// one is made when the reference is null, and a zero length yields null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref Inventory item)
        {
            int count;
            byte* ptr = dataPool.GetPointerWithHeader(offset, out count);
            if (count > 0)
            {
                if (item == null)
                    item = new Inventory();
                item.Deserialize(ptr);
                // The return comes from the stored length rather than from Deserialize's own
                // count, so the two must agree for the caller's next offset to be right.
                return 4 + count;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        #endregion
        
        #region Array

        /// <summary>
        /// Writes a counted Inventory array in which each entry carries a 4-byte length prefix and
        /// null entries are a bare zero prefix. A first pass sizes the block, and a second pass
        /// writes into it.
        /// </summary>
        public static unsafe int Serialize(Inventory[] item, RawDataPool dataPool)
        {
            if ((item != null) && (item.Length > 0))
            {
                int size = 0;
                int cnt = item.Length;
                for (int i = 0; i < cnt; i++)
                {
                    Inventory element = item[i];
                    // For example, entries of 30 bytes and null reserve (4 + 30) + 4 = 38 payload
                    // bytes, while the header stores the entry count, 2.
                    if (element != null)
					    size += (sizeof(int) + element.GetSerializedSize());
                    else
                        size += sizeof(int);
                }
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, out ptr, (uint)cnt);
                for (int i = 0; i < cnt; i++)
                {
                    Inventory element = item[i];
                    if (element != null)
                    {
                        // The length prefix is written after the body, so it records the byte
                        // count Serialize actually produced.
                        byte* subLengthPos = ptr;
                        ptr += sizeof(int);
                        int subLength = element.Serialize(ptr);
                        ptr += subLength;
                        *((int*)subLengthPos) = subLength;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        // A null entry advances only past its zero prefix.
                        ptr += sizeof(int);
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0);
        }
        #endregion
    }
}
