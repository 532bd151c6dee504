/*
 * Writes single values, arrays and Lists of several event display types into a RawDataPool and
 * reads them back, with a Deserialize overload for the same type matching each Serialize overload.
 * Collection writers first add up the element sizes, then make one AllocateWithHeader call whose
 * 4-byte header holds the element count, and then write the elements one after another. A null or
 * empty collection becomes a header of 0 with no body. For three element types, each element
 * carries a 4-byte size prefix in which 0 marks null; the other types are packed with no prefix.
 * Readers get the header from GetPointerWithHeader, walk a cursor through the body, return 4 plus
 * the bytes consumed, and reuse the caller's list, array or objects where they can.
 */
#pragma warning disable 1591

namespace GameData.Serializer
{
    public static partial class Serializer
    {
        /// <summary>
        /// Writes a list whose elements may be null: each element gets a 4-byte size prefix
        /// followed by its bytes, and a prefix of 0 stands for null. Example: elements of 10 bytes,
        /// null and 6 bytes give dataSize (4+10)+4+(4+6) = 28 and a header count of 3.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventNotifyData> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                // The first pass sizes the whole body so that one allocation can hold it. A null
                // element still costs the 4 bytes of its prefix.
                int dataSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventNotifyData element = item[i];
                    if (element != null) dataSize += 4 + element.GetSerializedSize();
                    else dataSize += 4;
                }
                byte* pCurrData;
                // The header holds the element count, not the byte size. The reader needs that
                // count to know how many prefixes to walk.
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventNotifyData element = item[i];
                    if (element != null)
                    {
                        // The prefix slot is reserved before the element is written and filled in
                        // afterwards. It records the byte count that the element's own Serialize
                        // returns.
                        byte* pElementDataSizeStart = pCurrData;
                        pCurrData += 4;
                        int elementDataSize = element.Serialize(pCurrData);
                        pCurrData += elementDataSize;
                        *(int*)(pElementDataSizeStart) = elementDataSize;
                    }
                    else
                    {
                        *(int*)(pCurrData) = 0;
                        pCurrData += 4;
                    }
                }
                return result;
            }
            else
            {
                // A null list and an empty list both produce a header of 0 with no body, so the
                // reader cannot tell them apart.
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Reads into the caller's list, refilling existing element objects in place rather than
        /// replacing them. Returns the 4 header bytes plus the body bytes walked, for example 4 +
        /// 28 = 32 for the three-element list above.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventNotifyData> item)
        {
            int count;
            // count is the element count written into the header by the matching Serialize.
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null) item = new System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventNotifyData>();
                int currCount = item.Count;
                // Extra trailing entries are dropped first, so the list ends with exactly count
                // entries. Indices below currCount are overwritten and the rest are appended.
                // Example: an old list of 5 with count 3 calls RemoveRange(3, 2); an old list of 2
                // with count 4 overwrites 2 entries and adds 2.
                if (count < currCount) item.RemoveRange(count, currCount - count);
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    // The prefix only decides between null and present. The cursor then moves by
                    // the byte count the element's Deserialize returns, not by this value.
                    int elementDataSize = *(int*)(pCurrData);
                    pCurrData += 4;
                    if (elementDataSize > 0)
                    {
                        if (i < currCount)
                        {
                            GameData.Domains.TaiwuEvent.DisplayEvent.EventNotifyData element = item[i];
                            // An existing element is refilled in place, so any other holder of
                            // that reference sees the new values.
                            if (element != null) pCurrData += element.Deserialize(pCurrData);
                            else
                            {
                                element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventNotifyData();
                                pCurrData += element.Deserialize(pCurrData);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            GameData.Domains.TaiwuEvent.DisplayEvent.EventNotifyData element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventNotifyData();
                            pCurrData += element.Deserialize(pCurrData);
                            item.Add(element);
                        }
                    }
                    else
                    {
                        // A 0 prefix puts null at this index, replacing any object that was there.
                        if(i < currCount) item[i] = null;
                        else item.Add(null);
                    }
                }
                // pCurrData - pData is the body length; the extra 4 covers the header that
                // GetPointerWithHeader skipped.
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                // With a count of 0, an existing list is emptied, but a null list stays null.
                if (item != null) item.Clear();
                return 4;
            }
        }

        /// <summary>
        /// Writes one value with no header and no null marker. Sizes up to 65535 are accepted;
        /// 65536 or more throws before anything is allocated. Returns the value the pool gives for
        /// the allocation.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement item, GameData.Utilities.RawDataPool dataPool)
        {
            int dataSize = item.GetSerializedSize();
            if (dataSize > 65535) throw new System.Exception("dataSize must be less than 64KB");
            byte* pData;
            int result = dataPool.Allocate(dataSize, &pData);
            item.Serialize(pData);
            return result;
        }

        /// <summary>
        /// Uses GetPointer rather than GetPointerWithHeader, so offset must point straight at the
        /// value's bytes. The result is the byte count item.Deserialize reports, without the extra
        /// 4 that the header-based readers add.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement item)
        {
            byte* pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }

        /// <summary>
        /// Elements are packed one after another with no per-element prefix, so the reader depends
        /// on each element's Deserialize return to find the next one. The 65535-byte limit of the
        /// single-value writer is not applied here.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int dataSize = 0;
                int count = item.Length;
                // The allocation is made from this total, so it has to match the bytes the second
                // loop writes.
                for (int i = 0; i < count; i++) dataSize += item[i].GetSerializedSize();
                byte* pCurrData;
                // As in every collection writer here, the header value is the element count.
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pCurrData += item[i].Serialize(pCurrData);
                }
                return result;
            }
            else
            {
                // A null or zero-length array becomes a header of 0 with no body.
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Keeps the caller's array only when its length equals count; otherwise it allocates a new
        /// one. Every slot still gets a newly built element, so old element objects are never
        /// refilled.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement[] item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null || item.Length != count)
                    item = new GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement[count];
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement element;
                    // A new element is built even when the array was reused, so the previous
                    // contents of each slot are discarded.
                    element = new GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement();
                    pCurrData += element.Deserialize(pCurrData);
                    item[i] = element;
                }
                // The return value covers the 4 header bytes plus every packed element, which lets
                // a caller step past this block.
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                // A count of 0 sets the array to null, so an empty array that was written earlier
                // reads back as null, not as a zero-length array.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Produces exactly the same bytes as the array overload for this type, with the count
        /// header followed by packed elements. Either reader can therefore read the other's output.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int dataSize = 0;
                int count = item.Count;
                // Example: elements of 8 and 12 bytes give dataSize 20 with a header count of 2;
                // the reader then returns 24.
                for (int i = 0; i < count; i++) dataSize += item[i].GetSerializedSize();
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pCurrData += item[i].Serialize(pCurrData);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Clears the caller's list and appends newly built elements. Unlike the reader for lists
        /// with size prefixes, it does not reuse old element objects.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement> item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item != null) item.Clear();
                else item = new System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement>();
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement element;
                    element = new GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfoMinimumElement();
                    pCurrData += element.Deserialize(pCurrData);
                    item.Add(element);
                }
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                // For count 0, an existing list is emptied, but a null list stays null.
                if (item != null) item.Clear();
                return 4;
            }
        }

        /// <summary>
        /// Same single-value scheme as above: no header, with a size limit checked before
        /// allocation.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo item, GameData.Utilities.RawDataPool dataPool)
        {
            int dataSize = item.GetSerializedSize();
            // The check runs on GetSerializedSize before Allocate, so an oversized value leaves
            // the pool untouched.
            if (dataSize > 65535) throw new System.Exception("dataSize must be less than 64KB");
            byte* pData;
            int result = dataPool.Allocate(dataSize, &pData);
            item.Serialize(pData);
            return result;
        }

        /// <summary>
        /// Works with whatever value the ref parameter holds and returns the bytes consumed, with
        /// no header term.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo item)
        {
            byte* pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }

        /// <summary>
        /// Packed array layout with a count header and no per-element prefix.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int dataSize = 0;
                int count = item.Length;
                // Each element's size is added without a null check, because this layout has no
                // way to mark a missing element.
                for (int i = 0; i < count; i++) dataSize += item[i].GetSerializedSize();
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pCurrData += item[i].Serialize(pCurrData);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Reuses the array only when the length matches; new element objects fill every slot.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo[] item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null || item.Length != count)
                    item = new GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo[count];
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo element;
                    element = new GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo();
                    pCurrData += element.Deserialize(pCurrData);
                    item[i] = element;
                }
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                // An empty result becomes null, not a zero-length array.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Writes the same bytes as the array overload for this type, so data written from a List
        /// can be read into an array and the other way round.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int dataSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++) dataSize += item[i].GetSerializedSize();
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pCurrData += item[i].Serialize(pCurrData);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Replaces the list contents completely: Clear, then one Add for each of the count
        /// elements.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo> item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item != null) item.Clear();
                else item = new System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo>();
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo element;
                    element = new GameData.Domains.TaiwuEvent.DisplayEvent.OptionAvailableInfo();
                    // The cursor advances by each element's own reported size, because the packed
                    // layout has no prefix to read instead.
                    pCurrData += element.Deserialize(pCurrData);
                    item.Add(element);
                }
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                if (item != null) item.Clear();
                return 4;
            }
        }

        /// <summary>
        /// Single value without a header; sizes of 65536 bytes or more throw.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo item, GameData.Utilities.RawDataPool dataPool)
        {
            int dataSize = item.GetSerializedSize();
            if (dataSize > 65535) throw new System.Exception("dataSize must be less than 64KB");
            byte* pData;
            int result = dataPool.Allocate(dataSize, &pData);
            item.Serialize(pData);
            return result;
        }

        /// <summary>
        /// offset must address raw bytes written without a header; passing the offset of a headered
        /// block would misread the 4 header bytes as data.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo item)
        {
            byte* pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }

        /// <summary>
        /// The header carries the count; element bytes follow back to back.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int dataSize = 0;
                int count = item.Length;
                // The total decides the allocation size, so it must equal what the element
                // Serialize calls write below.
                for (int i = 0; i < count; i++) dataSize += item[i].GetSerializedSize();
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pCurrData += item[i].Serialize(pCurrData);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Fills a reused array of matching length, or a new one, with newly built elements; a 0
        /// header yields null.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo[] item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null || item.Length != count)
                    item = new GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo[count];
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo element;
                    element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo();
                    pCurrData += element.Deserialize(pCurrData);
                    item[i] = element;
                }
                // Returns the 4-byte header plus the body consumed, for example 4 + 40 for
                // elements of 15 and 25 bytes.
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Same bytes as the array writer for this type; null and empty both write a bare header of
        /// 0.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int dataSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++) dataSize += item[i].GetSerializedSize();
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pCurrData += item[i].Serialize(pCurrData);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Clears and refills the list; elements already in it are discarded, not refilled.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo> item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item != null) item.Clear();
                else item = new System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo>();
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo element;
                    element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventOptionInfo();
                    pCurrData += element.Deserialize(pCurrData);
                    item.Add(element);
                }
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                // Count 0 leaves a null list as null rather than creating an empty one.
                if (item != null) item.Clear();
                return 4;
            }
        }

        /// <summary>
        /// No header: the pool stores only the value's bytes, capped at 65535.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter item, GameData.Utilities.RawDataPool dataPool)
        {
            int dataSize = item.GetSerializedSize();
            if (dataSize > 65535) throw new System.Exception("dataSize must be less than 64KB");
            byte* pData;
            int result = dataPool.Allocate(dataSize, &pData);
            item.Serialize(pData);
            return result;
        }

        /// <summary>
        /// The return value is the value's byte length as its own Deserialize reports it.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter item)
        {
            byte* pData = dataPool.GetPointer(offset);
            return item.Deserialize(pData);
        }

        /// <summary>
        /// Count header followed by packed elements with no null markers.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int dataSize = 0;
                int count = item.Length;
                for (int i = 0; i < count; i++) dataSize += item[i].GetSerializedSize();
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pCurrData += item[i].Serialize(pCurrData);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// A length mismatch causes a new array to be allocated, so callers must use the array
        /// stored back through the ref parameter.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter[] item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null || item.Length != count)
                    item = new GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter[count];
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter element;
                    element = new GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter();
                    pCurrData += element.Deserialize(pCurrData);
                    item[i] = element;
                }
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Writes the same layout as the array overload, so the two readers are interchangeable.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int dataSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++) dataSize += item[i].GetSerializedSize();
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pCurrData += item[i].Serialize(pCurrData);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Every element is newly constructed and appended after the list is cleared.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter> item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item != null) item.Clear();
                else item = new System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter>();
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter element;
                    element = new GameData.Domains.TaiwuEvent.DisplayEvent.CharacterSelectFilter();
                    pCurrData += element.Deserialize(pCurrData);
                    item.Add(element);
                }
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                if (item != null) item.Clear();
                return 4;
            }
        }

        /// <summary>
        /// A single value that may be null: the header holds the byte size of the body rather than
        /// a count, and null is written as a header of 0. Unlike the headerless single writers, no
        /// 65535 limit is checked. Example: a 12-byte body gives a header of 12.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null)
            {
                int dataSize = item.GetSerializedSize();
                byte* pCurrData;
                // dataSize goes into the header; the reader uses it both as the null test and as
                // the length to skip.
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)dataSize, true);
                item.Serialize(pCurrData);
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// The header decides everything here: 0 means null, and any other value is the body
        /// length. Returns 4 plus that length, for example 16 for a 12-byte body.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                // The caller's object is reused when one is present, so its fields are overwritten
                // in place.
                if (item == null)
                    item = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData();
                // The byte count returned by item.Deserialize is ignored; the amount consumed
                // comes from the header instead.
                item.Deserialize(pData);
                return (4 + dataSize);
            }
            else
            {
                // A header of 0 replaces whatever the caller held with null.
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Array with size prefixes per element: each non-null element is preceded by its byte
        /// count, and null is written as a lone 0 prefix.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int dataSize = 0;
                int count = item.Length;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData element = item[i];
                    // A null slot costs 4 bytes for its 0 prefix; a present one costs 4 plus its
                    // own size.
                    if (element != null) dataSize += 4 + element.GetSerializedSize();
                    else dataSize += 4;
                }
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData element = item[i];
                    if (element != null)
                    {
                        // The prefix is written after the element, once its real length is known.
                        byte* pElementDataSizeStart = pCurrData;
                        pCurrData += 4;
                        int elementDataSize = element.Serialize(pCurrData);
                        pCurrData += elementDataSize;
                        *(int*)(pElementDataSizeStart) = elementDataSize;
                    }
                    else
                    {
                        *(int*)(pCurrData) = 0;
                        pCurrData += 4;
                    }
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// A reused array of matching length has its existing element objects refilled in place;
        /// missing ones are created, and 0 prefixes set the slot to null. A 0 header makes the
        /// whole array null.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData[] item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null || item.Length != count)
                    item = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData[count];
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    // The prefix only tells null from present; the cursor then advances by what
                    // Deserialize returns.
                    int elementDataSize = *(int*)(pCurrData);
                    pCurrData += 4;
                    if (elementDataSize > 0)
                    {
                        GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData element = item[i];
                        if (element != null) pCurrData += element.Deserialize(pCurrData);
                        else
                        {
                            element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData();
                            pCurrData += element.Deserialize(pCurrData);
                            item[i] = element;
                        }
                    }
                    else item[i] = null;
                }
                // The total covers the header, every 4-byte prefix and the element bodies.
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Same prefixed layout as the array overload, so list and array output are identical for
        /// the same elements.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int dataSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData element = item[i];
                    // Example: two elements of 20 bytes and one null give (4+20)+(4+20)+4 = 52.
                    if (element != null) dataSize += 4 + element.GetSerializedSize();
                    else dataSize += 4;
                }
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData element = item[i];
                    if (element != null)
                    {
                        byte* pElementDataSizeStart = pCurrData;
                        pCurrData += 4;
                        int elementDataSize = element.Serialize(pCurrData);
                        pCurrData += elementDataSize;
                        *(int*)(pElementDataSizeStart) = elementDataSize;
                    }
                    else
                    {
                        *(int*)(pCurrData) = 0;
                        pCurrData += 4;
                    }
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Brings the caller's list to exactly count entries: it trims the tail, refills the
        /// objects it keeps, and appends the rest, including nulls.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData> item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null) item = new System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData>();
                int currCount = item.Count;
                // currCount keeps the length from before trimming; since every index here is below
                // count, all indices that existed before are overwritten.
                if (count < currCount) item.RemoveRange(count, currCount - count);
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    int elementDataSize = *(int*)(pCurrData);
                    pCurrData += 4;
                    if (elementDataSize > 0)
                    {
                        if (i < currCount)
                        {
                            GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData element = item[i];
                            if (element != null) pCurrData += element.Deserialize(pCurrData);
                            else
                            {
                                element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData();
                                pCurrData += element.Deserialize(pCurrData);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectCharacterData();
                            pCurrData += element.Deserialize(pCurrData);
                            item.Add(element);
                        }
                    }
                    else
                    {
                        // Nulls are stored, not skipped, so index positions match the written
                        // data.
                        if(i < currCount) item[i] = null;
                        else item.Add(null);
                    }
                }
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                if (item != null) item.Clear();
                return 4;
            }
        }

        /// <summary>
        /// Null-capable single value whose header holds the body size; null writes only a 0 header.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null)
            {
                int dataSize = item.GetSerializedSize();
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)dataSize, true);
                item.Serialize(pCurrData);
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Reads the header size; 0 yields null. Otherwise the caller's object is refilled, or a
        /// new one is made, and 4 plus the header size is returned.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                if (item == null)
                    item = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData();
                // The advance is taken from the header, not from this call's return.
                item.Deserialize(pData);
                return (4 + dataSize);
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Writes a prefix for each element, so null slots survive the round trip.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int dataSize = 0;
                int count = item.Length;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData element = item[i];
                    if (element != null) dataSize += 4 + element.GetSerializedSize();
                    else dataSize += 4;
                }
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData element = item[i];
                    if (element != null)
                    {
                        // The size slot is filled after the element has been written, so it holds
                        // the actual byte count.
                        byte* pElementDataSizeStart = pCurrData;
                        pCurrData += 4;
                        int elementDataSize = element.Serialize(pCurrData);
                        pCurrData += elementDataSize;
                        *(int*)(pElementDataSizeStart) = elementDataSize;
                    }
                    else
                    {
                        *(int*)(pCurrData) = 0;
                        pCurrData += 4;
                    }
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Refills existing element objects when the array length matches count; otherwise it
        /// starts from a new array whose slots are all null, so every present element is newly
        /// built.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData[] item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null || item.Length != count)
                    item = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData[count];
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    int elementDataSize = *(int*)(pCurrData);
                    pCurrData += 4;
                    if (elementDataSize > 0)
                    {
                        GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData element = item[i];
                        if (element != null) pCurrData += element.Deserialize(pCurrData);
                        else
                        {
                            element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData();
                            pCurrData += element.Deserialize(pCurrData);
                            item[i] = element;
                        }
                    }
                    else item[i] = null;
                }
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                item = null;
                return 4;
            }
        }

        /// <summary>
        /// Identical output to the array writer, with a count header and size-prefixed elements.
        /// </summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int dataSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData element = item[i];
                    if (element != null) dataSize += 4 + element.GetSerializedSize();
                    else dataSize += 4;
                }
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData element = item[i];
                    if (element != null)
                    {
                        byte* pElementDataSizeStart = pCurrData;
                        pCurrData += 4;
                        int elementDataSize = element.Serialize(pCurrData);
                        pCurrData += elementDataSize;
                        *(int*)(pElementDataSizeStart) = elementDataSize;
                    }
                    else
                    {
                        *(int*)(pCurrData) = 0;
                        pCurrData += 4;
                    }
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// Trims, refills and appends so the list ends with count entries matching the written
        /// order.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData> item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null) item = new System.Collections.Generic.List<GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData>();
                int currCount = item.Count;
                // Example: an existing list of 6 and a count of 4 removes the last 2 before
                // reading.
                if (count < currCount) item.RemoveRange(count, currCount - count);
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    int elementDataSize = *(int*)(pCurrData);
                    pCurrData += 4;
                    if (elementDataSize > 0)
                    {
                        if (i < currCount)
                        {
                            GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData element = item[i];
                            if (element != null) pCurrData += element.Deserialize(pCurrData);
                            else
                            {
                                element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData();
                                pCurrData += element.Deserialize(pCurrData);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            // Indices past the old length are always newly built and appended in
                            // order.
                            GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData element = new GameData.Domains.TaiwuEvent.DisplayEvent.EventSelectInformationData();
                            pCurrData += element.Deserialize(pCurrData);
                            item.Add(element);
                        }
                    }
                    else
                    {
                        if(i < currCount) item[i] = null;
                        else item.Add(null);
                    }
                }
                // Returns the header plus the body bytes, including the 4-byte prefixes for null
                // entries.
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                if (item != null) item.Clear();
                return 4;
            }
        }

        /// <summary>
        /// Headerless single value; GetSerializedSize above 65535 throws.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter item, GameData.Utilities.RawDataPool dataPool)
        {
            int dataSize = item.GetSerializedSize();
            if (dataSize > 65535) throw new System.Exception("dataSize must be less than 64KB");
            byte* pData;
            int result = dataPool.Allocate(dataSize, &pData);
            item.Serialize(pData);
            return result;
        }

        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter item)
        {
            byte* pData = dataPool.GetPointer(offset);
            // The value is deserialized from the address the pool gives for offset, and the bytes
            // it consumed are returned.
            return item.Deserialize(pData);
        }

        /// <summary>
        /// Count header with elements packed directly after it.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int dataSize = 0;
                int count = item.Length;
                for (int i = 0; i < count; i++) dataSize += item[i].GetSerializedSize();
                byte* pCurrData;
                int result = dataPool.AllocateWithHeader(dataSize, &pCurrData, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    pCurrData += item[i].Serialize(pCurrData);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0, true);
            }
        }

        /// <summary>
        /// A reused array of matching length still gets new elements in every slot; a 0 header sets
        /// it to null.
        /// </summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter[] item)
        {
            int count;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&count);
            if (count > 0)
            {
                if (item == null || item.Length != count)
                    item = new GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter[count];
                byte* pCurrData = pData;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter element;
                    element = new GameData.Domains.TaiwuEvent.DisplayEvent.SelectItemFilter();
                    pCurrData += element.Deserialize(pCurrData);
                    item[i] = element;
                }
                return (4 + (int)(pCurrData - pData));
            }
            else
            {
                item = null;
                return 4;
            }
        }
    }
}
