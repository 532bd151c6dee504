/*
 * Converts map and building data, as single values, arrays and lists, to and from entries in a
 * RawDataPool, with one Serialize/Deserialize pair for each shape of each type. Fixed-size types
 * are packed back to back at a set width per element. MapAreaData, MapBlockData and TravelRoute
 * are measured with GetSerializedSize before writing, and each array or list element gets its own
 * 4-byte length prefix, where 0 marks a null. An entry written with a header starts with a 4-byte
 * value: the element count for arrays and lists, the byte size for a single variable-size object,
 * and 0 for null or empty input. Each Deserialize that reads such a header returns the bytes
 * consumed including those 4, and reuses the caller's array, list or objects where the stored
 * shape allows.
 */
using System.Collections.Generic;
using GameData.Utilities;

namespace GameData.Serializer
{
    public static partial class Serializer
    {
        /// <summary>
        /// Reads a Location array entry. The header gives the element count, and each element's
        /// Deserialize returns how many bytes it read, so the cursor moves by that amount. An
        /// existing array of exactly the stored length is filled in place; otherwise a new one is
        /// created. A count of 0 yields null. For 3 stored elements of 4 bytes each, the return is
        /// 4 + 12 = 16.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.Location[] item)
        {
            int dataSize;
            // The header value lands in dataSize. The returns below add 4 to the distance walked
            // from pData, so pData is the first byte after the header.
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            // A header of 0 is what the Serialize overloads write for a null or empty collection,
            // so only entries holding at least one element reach this branch.
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                // Reusing the array keeps the caller's reference valid. Each slot still receives a
                // freshly constructed element, so none of the old slot contents carry over.
                if (item != null && item.Length == arrayLength)
                {
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.Location element = new GameData.Domains.Map.Location();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                else
                {
                    // Any mismatch in length, including a null item, allocates a new array, so
                    // other references to the old array do not see the new data.
                    item = new  GameData.Domains.Map.Location[arrayLength];
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.Location element = new GameData.Domains.Map.Location();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                // The byte count is measured from the cursor instead of being computed from the
                // count, so it follows whatever each element's Deserialize actually consumed.
                return 4 + (int)(pCurrData - pData);
            }
            // An empty entry turns the array into null, not a zero-length array, so callers must
            // handle null after this call.
            item = null;
            return 4;
        }

        /// <summary>
        /// Writes a Location list as one entry: a header holding the element count, followed by the
        /// elements packed with no gaps. The buffer is sized at 4 bytes per element, so each
        /// Location's Serialize has that much room. A null or empty list becomes the empty entry
        /// with header 0, which the array reader turns into null and the list reader into a cleared
        /// list. The value returned comes unchanged from the pool.
        /// </summary>
        public static unsafe int Serialize(List<GameData.Domains.Map.Location> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                // For 5 Locations this reserves 20 bytes of payload, while the header receives 5,
                // the count, not the byte size.
                int num = 4 * count;
                int result = dataPool.AllocateWithHeader(num, out byte* ptr, (uint)count);
                for (int i = 0; i < count; i++)
                {
					GameData.Domains.Map.Location element = item[i];
					// The cursor advances by the count each element reports writing, so the
					// elements sit back to back with nothing between them.
					ptr += element.Serialize(ptr);
                }
                return result;
            }
            // A null buffer of length 0 with header 0 still records an entry, so a reader finds a
            // readable 4-byte header even for a null list.
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Refills a Location list in place. An existing list is cleared and reused, a null one is
        /// created, and elements are appended in stored order. On a header of 0, an existing list
        /// is cleared and a null list stays null, while the array overload sets null in every case.
        /// Returns the bytes consumed plus the 4-byte header.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.Location> item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null)
                {
                    // Clearing instead of replacing lets every other holder of this list see the
                    // new contents.
                    item.Clear();
                }
                else
                {
                    item = new List<GameData.Domains.Map.Location>();
                }
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.Location element = new GameData.Domains.Map.Location();
                    pCurrData += element.Deserialize(pCurrData);
                    item.Add(element);
                }
                return 4 + (int)(pCurrData - pData);
            }
            // The null-conditional leaves a null list as null, so the caller ends up with a
            // cleared list or null, never a newly made empty list.
            item?.Clear();
            return 4;
        }

        //LocationNameRelatedData

        public static unsafe int Serialize(GameData.Domains.Map.LocationNameRelatedData item, RawDataPool dataPool)
        {
            // A single LocationNameRelatedData is stored as 8 raw bytes with no header. A reader
            // must therefore already know the type and use the headerless Deserialize below, not a
            // header-reading one.
            int result = dataPool.Allocate(8, out byte* address);
            item.Serialize(address);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.LocationNameRelatedData item)
        {
            // Uses GetPointer instead of GetPointerWithHeader to match the headerless write above.
            // The return is whatever the element's Deserialize reports, with no 4 added. Because
            // item is passed by ref, the caller's own variable is the one filled in.
            return item.Deserialize(dataPool.GetPointer(offset));
        }

        /// <summary>
        /// Array form with header = element count and a payload of 8 bytes per element, packed back
        /// to back. For 4 elements that is a 32-byte payload after the 4-byte header. A null or
        /// empty array becomes the header-0 entry.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Map.LocationNameRelatedData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int arrayLength = item.Length;
                int totalSize = 8 * arrayLength;
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)arrayLength);
                byte* ptr = bufferStart;
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.LocationNameRelatedData element = item[i];
                    ptr += element.Serialize(ptr);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0U);
            }
        }

        /// <summary>
        /// Follows the same steps as the Location array reader. The count comes from the header,
        /// every slot gets a newly constructed element read at the cursor, an array of matching
        /// length is reused, and header 0 yields null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.LocationNameRelatedData[] item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null && item.Length == arrayLength)
                {
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.LocationNameRelatedData element = new GameData.Domains.Map.LocationNameRelatedData();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                else
                {
                    item = new  GameData.Domains.Map.LocationNameRelatedData[arrayLength];
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.LocationNameRelatedData element = new GameData.Domains.Map.LocationNameRelatedData();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                // For 4 stored elements of 8 bytes each this returns 4 + 32 = 36.
                return 4 + (int)(pCurrData - pData);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Produces the same layout as the array overload: header = count, then packed 8-byte
        /// elements. Bytes written from a list can therefore be read into an array, and the
        /// reverse.
        /// </summary>
        public static unsafe int Serialize(List<GameData.Domains.Map.LocationNameRelatedData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int num = 8 * count;
                int result = dataPool.AllocateWithHeader(num, out byte* ptr, (uint)count);
                for (int i = 0; i < count; i++)
                {
					GameData.Domains.Map.LocationNameRelatedData element = item[i];
					ptr += element.Serialize(ptr);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Clears and refills an existing list or creates a new one, appending in stored order. A
        /// header of 0 clears an existing list and leaves a null one null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.LocationNameRelatedData> item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null)
                {
                    item.Clear();
                }
                else
                {
                    item = new List<GameData.Domains.Map.LocationNameRelatedData>();
                }
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.LocationNameRelatedData element = new GameData.Domains.Map.LocationNameRelatedData();
                    pCurrData += element.Deserialize(pCurrData);
                    item.Add(element);
                }
                return 4 + (int)(pCurrData - pData);
            }
            item?.Clear();
            return 4;
        }

        //GameData.Domains.Map.MapAreaData

        public static unsafe int Serialize(GameData.Domains.Map.MapAreaData item, RawDataPool dataPool)
        {
            // A single MapAreaData entry puts its own byte size in the header instead of a count,
            // and null becomes the header-0 entry. The buffer is allocated from GetSerializedSize
            // before any bytes are written, so that size must cover everything Serialize writes.
            if (item != null)
            {
                int serializedSize = item.GetSerializedSize();
                int result = dataPool.AllocateWithHeader(serializedSize, out byte* address, (uint)serializedSize);
                item.Serialize(address);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Reuses the caller's instance when there is one, so its state is overwritten in place and
        /// other references to it see the result. A header of 0 sets item to null. The return uses
        /// the size recorded in the header, not Deserialize's own return: a stored size of 120
        /// gives 124.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.MapAreaData item)
        {
            int serializedSize;
            byte* address = dataPool.GetPointerWithHeader(offset, (uint*)&serializedSize);
            if (serializedSize > 0)
            {
                if (item == null)
                {
                    item = new GameData.Domains.Map.MapAreaData();
                }
                item.Deserialize(address);
                return 4 + serializedSize;
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Works in two passes. The first sums a 4-byte length prefix per element plus
        /// GetSerializedSize for each non-null element, so the whole buffer is allocated at once.
        /// The second writes each element behind its prefix. The header holds the element count.
        /// For elements of sizes 10, null and 6, the payload is (4+10) + 4 + (4+6) = 28 bytes.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Map.MapAreaData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int totalSize = 0;
                int arrayLength = item.Length;
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.MapAreaData element = item[i];
                    if (element != null)
                    {
                        totalSize += 4 + element.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)arrayLength);
                byte* ptr = bufferStart;
                for (int j = 0; j < arrayLength; j++)
                {
                    GameData.Domains.Map.MapAreaData element = item[j];
                    if (element != null)
                    {
                        // The prefix slot is remembered and skipped first, because the size that
                        // goes there is only known after the element has been written.
                        byte* ptr2 = ptr;
                        ptr += 4;
                        int num4 = element.Serialize(ptr);
                        ptr += num4;
                        *(int*)ptr2 = num4;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        // Only a zero prefix is written for a null element, using exactly the 4
                        // bytes the first pass counted for it.
                        ptr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Reads an array of length-prefixed MapAreaData. A positive prefix means an element
        /// follows. The cursor then moves by the element's own Deserialize return, not by the
        /// prefix. When the array length matches, existing element objects are refilled in place
        /// and only null slots get new instances; otherwise a new array of fresh objects is built.
        /// Non-positive prefixes give null slots, and a header of 0 makes the whole array null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.MapAreaData[] item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null && item.Length == arrayLength)
                {
                    for (int i = 0; i < arrayLength; i++)
                    {
                        // This prefix is the byte count the serializer back-filled for this
                        // element. Here only whether it is positive decides between reading an
                        // element and storing null.
                        int num = *(int*)pCurrData;
                        pCurrData += 4;
                        if (num > 0)
                        {
                            GameData.Domains.Map.MapAreaData element = item[i];
                            if (element != null)
                            {
                                pCurrData += element.Deserialize(pCurrData);
                            }
                            else
                            {
                                element = new GameData.Domains.Map.MapAreaData();
                                pCurrData += element.Deserialize(pCurrData);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            item[i] = null;
                        }
                    }
                }
                else
                {
                    item = new GameData.Domains.Map.MapAreaData[arrayLength];
                    for (int i = 0; i < arrayLength; i++)
                    {
                        int num = *(int*)pCurrData;
                        pCurrData += 4;
                        if (num > 0)
                        {
                            GameData.Domains.Map.MapAreaData newElement = new GameData.Domains.Map.MapAreaData();
                            pCurrData += newElement.Deserialize(pCurrData);
                            item[i] = newElement;
                        }
                        else
                        {
                            item[i] = null;
                        }
                    }
                }
                // The return counts the header, every prefix and all element bytes: for the
                // 28-byte payload example above, 32.
                return 4 + (int)(pCurrData - pData);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Uses the same two-pass, length-prefixed layout as the array overload. The same bytes
        /// result for equal contents, so either the array or the list reader can consume them.
        /// </summary>
        public static unsafe int Serialize(List<GameData.Domains.Map.MapAreaData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int totalSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Map.MapAreaData element = item[i];
                    if (element != null)
                    {
                        totalSize += 4 + element.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)count);
                byte* ptr = bufferStart;
                for (int j = 0; j < count; j++)
                {
                    GameData.Domains.Map.MapAreaData element = item[j];
                    if (element != null)
                    {
                        byte* ptr2 = ptr;
                        ptr += 4;
                        int num4 = element.Serialize(ptr);
                        ptr += num4;
                        *(int*)ptr2 = num4;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Reconciles an existing list with the stored elements instead of clearing it. Surplus
        /// trailing entries are removed, and positions within the old length are reused: existing
        /// objects are refilled in place and null slots get new objects. Further elements are
        /// appended. With a list of 5 and 3 stored elements, the last 2 are dropped and the first 3
        /// refilled. With a list of 2 and 4 stored, 2 are refilled and 2 appended. A header of 0
        /// clears the list or leaves null as null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.MapAreaData> item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item == null)
                {
                    item = new List<GameData.Domains.Map.MapAreaData>();
                }
                // listCount is read before trimming. After RemoveRange, every index below both
                // arrayLength and listCount still exists, so the i < listCount checks below never
                // index past the end.
                int listCount = item.Count;
                if (arrayLength < listCount)
                {
                    item.RemoveRange(arrayLength, listCount - arrayLength);
                }
                for (int i = 0; i < arrayLength; i++)
                {
                    int num = *(int*)pCurrData;
                    pCurrData += 4;
                    if (num > 0)
                    {
                        if (i < listCount)
                        {
                            GameData.Domains.Map.MapAreaData element = item[i];
                            if (element != null)
                            {
                                pCurrData += element.Deserialize(pCurrData);
                            }
                            else
                            {
                                element = new GameData.Domains.Map.MapAreaData();
                                pCurrData += element.Deserialize(pCurrData);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            GameData.Domains.Map.MapAreaData newElement = new GameData.Domains.Map.MapAreaData();
                            pCurrData += newElement.Deserialize(pCurrData);
                            item.Add(newElement);
                        }
                    }
                    else if (i < listCount)
                    {
                        // A non-positive prefix inside the old length overwrites the slot with
                        // null, dropping whatever object was there.
                        item[i] = null;
                    }
                    else
                    {
                        // Past the old length, null is appended instead of assigned, so the list
                        // grows to exactly the stored count.
                        item.Add(null);
                    }
                }
                return 4 + (int)(pCurrData - pData);
            }
            item?.Clear();
            return 4;
        }

        //MapBlockData

        public static unsafe int Serialize(GameData.Domains.Map.MapBlockData item, RawDataPool dataPool)
        {
            // Uses the same scheme as the single MapAreaData writer. The header holds the byte
            // size from GetSerializedSize, and the buffer is allocated from it before Serialize
            // writes. Null gives the header-0 entry.
            if (item != null)
            {
                int serializedSize = item.GetSerializedSize();
                int result = dataPool.AllocateWithHeader(serializedSize, out byte* address, (uint)serializedSize);
                item.Serialize(address);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Refills the caller's instance or creates one, and returns 4 plus the size recorded in
        /// the header. A header of 0 sets item to null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.MapBlockData item)
        {
            int serializedSize;
            byte* address = dataPool.GetPointerWithHeader(offset, (uint*)&serializedSize);
            if (serializedSize > 0)
            {
                if (item == null)
                {
                    item = new GameData.Domains.Map.MapBlockData();
                }
                item.Deserialize(address);
                return 4 + serializedSize;
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// The first pass sizes the buffer as 4 bytes per element plus each non-null element's
        /// serialized size; the header is the element count. The second pass writes each element
        /// behind a 4-byte prefix that is filled in afterwards, with 0 standing for null.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Map.MapBlockData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int totalSize = 0;
                int arrayLength = item.Length;
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.MapBlockData element = item[i];
                    if (element != null)
                    {
                        totalSize += 4 + element.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)arrayLength);
                byte* ptr = bufferStart;
                for (int j = 0; j < arrayLength; j++)
                {
                    GameData.Domains.Map.MapBlockData element = item[j];
                    if (element != null)
                    {
                        // The saved position lets the prefix be back-filled with the byte count
                        // Serialize returns once the element is written.
                        byte* ptr2 = ptr;
                        ptr += 4;
                        int num4 = element.Serialize(ptr);
                        ptr += num4;
                        *(int*)ptr2 = num4;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// An array of matching length keeps its element objects and refills them in place; a
        /// mismatch builds a new array of fresh objects. Zero prefixes give null slots and a header
        /// of 0 gives a null array. The return counts the header, the prefixes and the element
        /// bytes.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.MapBlockData[] item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null && item.Length == arrayLength)
                {
                    for (int i = 0; i < arrayLength; i++)
                    {
                        int num = *(int*)pCurrData;
                        pCurrData += 4;
                        if (num > 0)
                        {
                            GameData.Domains.Map.MapBlockData element = item[i];
                            if (element != null)
                            {
                                pCurrData += element.Deserialize(pCurrData);
                            }
                            else
                            {
                                element = new GameData.Domains.Map.MapBlockData();
                                pCurrData += element.Deserialize(pCurrData);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            item[i] = null;
                        }
                    }
                }
                else
                {
                    item = new GameData.Domains.Map.MapBlockData[arrayLength];
                    for (int i = 0; i < arrayLength; i++)
                    {
                        int num = *(int*)pCurrData;
                        pCurrData += 4;
                        if (num > 0)
                        {
                            GameData.Domains.Map.MapBlockData newElement = new GameData.Domains.Map.MapBlockData();
                            pCurrData += newElement.Deserialize(pCurrData);
                            item[i] = newElement;
                        }
                        else
                        {
                            item[i] = null;
                        }
                    }
                }
                return 4 + (int)(pCurrData - pData);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Mirrors the MapBlockData array writer, so for equal contents a list and an array produce
        /// the same count header and length-prefixed elements.
        /// </summary>
        public static unsafe int Serialize(List<GameData.Domains.Map.MapBlockData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int totalSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Map.MapBlockData element = item[i];
                    if (element != null)
                    {
                        totalSize += 4 + element.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)count);
                byte* ptr = bufferStart;
                for (int j = 0; j < count; j++)
                {
                    GameData.Domains.Map.MapBlockData element = item[j];
                    if (element != null)
                    {
                        byte* ptr2 = ptr;
                        ptr += 4;
                        int num4 = element.Serialize(ptr);
                        ptr += num4;
                        *(int*)ptr2 = num4;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Reconciles an existing list: trailing surplus is removed, slots within the old length
        /// are refilled or replaced with null, and later elements are appended. A list of 4 read
        /// from 6 stored elements refills 4 and appends 2. A header of 0 clears the list, or leaves
        /// null as null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.MapBlockData> item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item == null)
                {
                    item = new List<GameData.Domains.Map.MapBlockData>();
                }
                int listCount = item.Count;
                if (arrayLength < listCount)
                {
                    // Trimming first means the loop never removes anything; it only overwrites or
                    // appends.
                    item.RemoveRange(arrayLength, listCount - arrayLength);
                }
                for (int i = 0; i < arrayLength; i++)
                {
                    int num = *(int*)pCurrData;
                    pCurrData += 4;
                    if (num > 0)
                    {
                        if (i < listCount)
                        {
                            GameData.Domains.Map.MapBlockData element = item[i];
                            if (element != null)
                            {
                                pCurrData += element.Deserialize(pCurrData);
                            }
                            else
                            {
                                element = new GameData.Domains.Map.MapBlockData();
                                pCurrData += element.Deserialize(pCurrData);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            GameData.Domains.Map.MapBlockData newElement = new GameData.Domains.Map.MapBlockData();
                            pCurrData += newElement.Deserialize(pCurrData);
                            item.Add(newElement);
                        }
                    }
                    else if (i < listCount)
                    {
                        item[i] = null;
                    }
                    else
                    {
                        item.Add(null);
                    }
                }
                return 4 + (int)(pCurrData - pData);
            }
            item?.Clear();
            return 4;
        }

        //MaterialResources

        public static unsafe int Serialize(GameData.Domains.Map.MaterialResources item, RawDataPool dataPool)
        {
            // A single MaterialResources value takes 12 raw bytes with no header and must be read
            // back with the headerless Deserialize below.
            int result = dataPool.Allocate(12, out byte* address);
            item.Serialize(address);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.MaterialResources item)
        {
            // Reads at the raw offset without a header and returns the element's own byte count,
            // with no 4 added.
            return item.Deserialize(dataPool.GetPointer(offset));
        }

        /// <summary>
        /// Header = count, and the payload is 12 bytes per element packed with no gaps. For 3
        /// elements that is 36 bytes after the header. Null or empty input gives the header-0
        /// entry.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Map.MaterialResources[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int arrayLength = item.Length;
                int totalSize = 12 * arrayLength;
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)arrayLength);
                byte* ptr = bufferStart;
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.MaterialResources element = item[i];
                    ptr += element.Serialize(ptr);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0U);
            }
        }

        /// <summary>
        /// Each slot gets a newly constructed element read at the cursor. An array of the stored
        /// length is reused, any other is replaced, and a header of 0 yields null. For 3 elements
        /// of 12 bytes the return is 40.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.MaterialResources[] item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null && item.Length == arrayLength)
                {
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.MaterialResources element = new GameData.Domains.Map.MaterialResources();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                else
                {
                    item = new  GameData.Domains.Map.MaterialResources[arrayLength];
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.MaterialResources element = new GameData.Domains.Map.MaterialResources();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                return 4 + (int)(pCurrData - pData);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Same count header and 12-byte packing as the array overload, so either reader accepts
        /// the result.
        /// </summary>
        public static unsafe int Serialize(List<GameData.Domains.Map.MaterialResources> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int num = 12 * count;
                int result = dataPool.AllocateWithHeader(num, out byte* ptr, (uint)count);
                for (int i = 0; i < count; i++)
                {
					GameData.Domains.Map.MaterialResources element = item[i];
					ptr += element.Serialize(ptr);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Clears and refills an existing list or creates one. A header of 0 clears an existing
        /// list but leaves a null one null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.MaterialResources> item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null)
                {
                    item.Clear();
                }
                else
                {
                    item = new List<GameData.Domains.Map.MaterialResources>();
                }
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.MaterialResources element = new GameData.Domains.Map.MaterialResources();
                    pCurrData += element.Deserialize(pCurrData);
                    item.Add(element);
                }
                return 4 + (int)(pCurrData - pData);
            }
            item?.Clear();
            return 4;
        }

        //SettlementInfo

        public static unsafe int Serialize(GameData.Domains.Map.SettlementInfo item, RawDataPool dataPool)
        {
            // A single SettlementInfo is written as 8 headerless bytes and needs the matching
            // headerless reader.
            int result = dataPool.Allocate(8, out byte* address);
            item.Serialize(address);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.SettlementInfo item)
        {
            // The return is the element's own reported size, with no header added, since none was
            // written.
            return item.Deserialize(dataPool.GetPointer(offset));
        }

        /// <summary>
        /// Count header followed by 8 bytes per element; 6 elements take 48 payload bytes. Null or
        /// empty input writes the header-0 entry.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Map.SettlementInfo[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int arrayLength = item.Length;
                int totalSize = 8 * arrayLength;
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)arrayLength);
                byte* ptr = bufferStart;
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.SettlementInfo element = item[i];
                    ptr += element.Serialize(ptr);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0U);
            }
        }

        /// <summary>
        /// Reads the count, then builds each element fresh from the cursor into a reused array of
        /// matching length or a new one. A header of 0 makes the array null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.SettlementInfo[] item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null && item.Length == arrayLength)
                {
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.SettlementInfo element = new GameData.Domains.Map.SettlementInfo();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                else
                {
                    item = new  GameData.Domains.Map.SettlementInfo[arrayLength];
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.SettlementInfo element = new GameData.Domains.Map.SettlementInfo();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                return 4 + (int)(pCurrData - pData);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Same byte layout as the array overload, so data from a list can be read into an array
        /// and the reverse.
        /// </summary>
        public static unsafe int Serialize(List<GameData.Domains.Map.SettlementInfo> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int num = 8 * count;
                int result = dataPool.AllocateWithHeader(num, out byte* ptr, (uint)count);
                for (int i = 0; i < count; i++)
                {
					GameData.Domains.Map.SettlementInfo element = item[i];
					ptr += element.Serialize(ptr);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Refills an existing list after clearing it, or creates one. A header of 0 clears the
        /// list without replacing a null one.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.SettlementInfo> item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null)
                {
                    item.Clear();
                }
                else
                {
                    item = new List<GameData.Domains.Map.SettlementInfo>();
                }
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.SettlementInfo element = new GameData.Domains.Map.SettlementInfo();
                    pCurrData += element.Deserialize(pCurrData);
                    item.Add(element);
                }
                return 4 + (int)(pCurrData - pData);
            }
            item?.Clear();
            return 4;
        }

        //TravelRoute

        public static unsafe int Serialize(GameData.Domains.Map.TravelRoute item, RawDataPool dataPool)
        {
            // TravelRoute follows the variable-size scheme: the header holds the byte size taken
            // from GetSerializedSize before the buffer is allocated and written. Null gives the
            // header-0 entry.
            if (item != null)
            {
                int serializedSize = item.GetSerializedSize();
                int result = dataPool.AllocateWithHeader(serializedSize, out byte* address, (uint)serializedSize);
                item.Serialize(address);
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Refills an existing instance in place or creates one. The return is 4 plus the recorded
        /// size, and a header of 0 sets item to null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.TravelRoute item)
        {
            int serializedSize;
            byte* address = dataPool.GetPointerWithHeader(offset, (uint*)&serializedSize);
            if (serializedSize > 0)
            {
                if (item == null)
                {
                    item = new GameData.Domains.Map.TravelRoute();
                }
                item.Deserialize(address);
                return 4 + serializedSize;
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Two passes again. The sizing pass counts 4 prefix bytes per element plus the serialized
        /// size of each non-null one. The writing pass back-fills each prefix after writing its
        /// element, or writes 0 for null. Two routes of 20 and 12 bytes give a 40-byte payload.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Map.TravelRoute[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int totalSize = 0;
                int arrayLength = item.Length;
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.TravelRoute element = item[i];
                    if (element != null)
                    {
                        totalSize += 4 + element.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)arrayLength);
                byte* ptr = bufferStart;
                for (int j = 0; j < arrayLength; j++)
                {
                    GameData.Domains.Map.TravelRoute element = item[j];
                    if (element != null)
                    {
                        // The prefix cannot be written before the element, because its value is
                        // the byte count Serialize returns.
                        byte* ptr2 = ptr;
                        ptr += 4;
                        int num4 = element.Serialize(ptr);
                        ptr += num4;
                        *(int*)ptr2 = num4;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// For an array of the stored length, existing TravelRoute objects are refilled and null
        /// slots get new ones. Otherwise a new array of fresh objects is built. Non-positive
        /// prefixes give null slots, and a header of 0 returns a null array.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.TravelRoute[] item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null && item.Length == arrayLength)
                {
                    for (int i = 0; i < arrayLength; i++)
                    {
                        int num = *(int*)pCurrData;
                        pCurrData += 4;
                        if (num > 0)
                        {
                            GameData.Domains.Map.TravelRoute element = item[i];
                            if (element != null)
                            {
                                pCurrData += element.Deserialize(pCurrData);
                            }
                            else
                            {
                                element = new GameData.Domains.Map.TravelRoute();
                                pCurrData += element.Deserialize(pCurrData);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            item[i] = null;
                        }
                    }
                }
                else
                {
                    item = new GameData.Domains.Map.TravelRoute[arrayLength];
                    for (int i = 0; i < arrayLength; i++)
                    {
                        int num = *(int*)pCurrData;
                        pCurrData += 4;
                        if (num > 0)
                        {
                            GameData.Domains.Map.TravelRoute newElement = new GameData.Domains.Map.TravelRoute();
                            pCurrData += newElement.Deserialize(pCurrData);
                            item[i] = newElement;
                        }
                        else
                        {
                            item[i] = null;
                        }
                    }
                }
                return 4 + (int)(pCurrData - pData);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Same length-prefixed layout as the array overload, with the count in the header.
        /// </summary>
        public static unsafe int Serialize(List<GameData.Domains.Map.TravelRoute> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int totalSize = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Map.TravelRoute element = item[i];
                    if (element != null)
                    {
                        totalSize += 4 + element.GetSerializedSize();
                    }
                    else
                    {
                        totalSize += 4;
                    }
                }
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)count);
                byte* ptr = bufferStart;
                for (int j = 0; j < count; j++)
                {
                    GameData.Domains.Map.TravelRoute element = item[j];
                    if (element != null)
                    {
                        byte* ptr2 = ptr;
                        ptr += 4;
                        int num4 = element.Serialize(ptr);
                        ptr += num4;
                        *(int*)ptr2 = num4;
                    }
                    else
                    {
                        *(int*)ptr = 0;
                        ptr += 4;
                    }
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Brings an existing list to the stored length. Extra tail entries are removed, existing
        /// objects are refilled, null slots and slots past the old end get new objects, and zero
        /// prefixes store null. A header of 0 clears the list or leaves null alone.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.TravelRoute> item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item == null)
                {
                    item = new List<GameData.Domains.Map.TravelRoute>();
                }
                int listCount = item.Count;
                if (arrayLength < listCount)
                {
                    // Removes only the tail beyond the stored count, so objects at lower indices
                    // survive and are refilled in the loop.
                    item.RemoveRange(arrayLength, listCount - arrayLength);
                }
                for (int i = 0; i < arrayLength; i++)
                {
                    int num = *(int*)pCurrData;
                    pCurrData += 4;
                    if (num > 0)
                    {
                        if (i < listCount)
                        {
                            GameData.Domains.Map.TravelRoute element = item[i];
                            if (element != null)
                            {
                                pCurrData += element.Deserialize(pCurrData);
                            }
                            else
                            {
                                element = new GameData.Domains.Map.TravelRoute();
                                pCurrData += element.Deserialize(pCurrData);
                                item[i] = element;
                            }
                        }
                        else
                        {
                            GameData.Domains.Map.TravelRoute newElement = new GameData.Domains.Map.TravelRoute();
                            pCurrData += newElement.Deserialize(pCurrData);
                            item.Add(newElement);
                        }
                    }
                    else if (i < listCount)
                    {
                        item[i] = null;
                    }
                    else
                    {
                        item.Add(null);
                    }
                }
                return 4 + (int)(pCurrData - pData);
            }
            item?.Clear();
            return 4;
        }

        //TravelRouteKey

        public static unsafe int Serialize(GameData.Domains.Map.TravelRouteKey item, RawDataPool dataPool)
        {
            // A single TravelRouteKey takes 4 raw bytes with no header.
            int result = dataPool.Allocate(4, out byte* address);
            item.Serialize(address);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.TravelRouteKey item)
        {
            // The headerless reader for the write above; it returns the element's own byte count.
            return item.Deserialize(dataPool.GetPointer(offset));
        }

        /// <summary>
        /// Count header followed by 4 bytes per key; 10 keys take 40 bytes of payload.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Map.TravelRouteKey[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int arrayLength = item.Length;
                int totalSize = 4 * arrayLength;
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)arrayLength);
                byte* ptr = bufferStart;
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.TravelRouteKey element = item[i];
                    ptr += element.Serialize(ptr);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0U);
            }
        }

        /// <summary>
        /// Builds each key fresh from the cursor into a reused array of the stored length or a new
        /// one. A header of 0 sets the array to null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Map.TravelRouteKey[] item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null && item.Length == arrayLength)
                {
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.TravelRouteKey element = new GameData.Domains.Map.TravelRouteKey();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                else
                {
                    item = new  GameData.Domains.Map.TravelRouteKey[arrayLength];
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Map.TravelRouteKey element = new GameData.Domains.Map.TravelRouteKey();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                return 4 + (int)(pCurrData - pData);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Same layout as the array overload: count header, then 4-byte keys back to back.
        /// </summary>
        public static unsafe int Serialize(List<GameData.Domains.Map.TravelRouteKey> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                int num = 4 * count;
                int result = dataPool.AllocateWithHeader(num, out byte* ptr, (uint)count);
                for (int i = 0; i < count; i++)
                {
					GameData.Domains.Map.TravelRouteKey element = item[i];
					ptr += element.Serialize(ptr);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }

        /// <summary>
        /// Clears and refills an existing list, or creates one. A header of 0 clears the list but
        /// keeps a null list null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<GameData.Domains.Map.TravelRouteKey> item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null)
                {
                    item.Clear();
                }
                else
                {
                    item = new List<GameData.Domains.Map.TravelRouteKey>();
                }
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Map.TravelRouteKey element = new GameData.Domains.Map.TravelRouteKey();
                    pCurrData += element.Deserialize(pCurrData);
                    item.Add(element);
                }
                return 4 + (int)(pCurrData - pData);
            }
            item?.Clear();
            return 4;
        }

        //BuildingAreaData

        public static unsafe int Serialize(GameData.Domains.Building.BuildingAreaData item, RawDataPool dataPool)
        {
            // A single BuildingAreaData takes 2 raw bytes with no header.
            int result = dataPool.Allocate(2, out byte* address);
            item.Serialize(address);
            return result;
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Building.BuildingAreaData item)
        {
            // Headerless read matching the 2-byte write; it returns the element's own byte count.
            return item.Deserialize(dataPool.GetPointer(offset));
        }

        /// <summary>
        /// Count header followed by 2 bytes per element; 7 elements take 14 bytes of payload.
        /// </summary>
        public static unsafe int Serialize(GameData.Domains.Building.BuildingAreaData[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int arrayLength = item.Length;
                int totalSize = 2 * arrayLength;
                int result = dataPool.AllocateWithHeader(totalSize, out byte* bufferStart, (uint)arrayLength);
                byte* ptr = bufferStart;
                for (int i = 0; i < arrayLength; i++)
                {
                    GameData.Domains.Building.BuildingAreaData element = item[i];
                    ptr += element.Serialize(ptr);
                }
                return result;
            }
            else
            {
                return dataPool.AddWithHeader(null, 0, 0U);
            }
        }

        /// <summary>
        /// When the array length matches, each existing element is read out, deserialized and
        /// stored back, instead of being replaced by a newly constructed one as in the other
        /// fixed-size array readers here. A mismatch builds a new array, and a header of 0 gives
        /// null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref GameData.Domains.Building.BuildingAreaData[] item)
        {
            int dataSize;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)&dataSize);
            if (dataSize > 0)
            {
                int arrayLength = dataSize;
                byte* pCurrData = pData;
                if (item != null && item.Length == arrayLength)
                {
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Building.BuildingAreaData element = item[i];
                        pCurrData += element.Deserialize(pCurrData);
                        // Storing the element back makes the slot hold the deserialized value even
                        // when reading item[i] gave a copy.
                        item[i] = element;
                    }
                }
                else
                {
                    item = new  GameData.Domains.Building.BuildingAreaData[arrayLength];
                    for (int i = 0; i < arrayLength; i++)
                    {
                        GameData.Domains.Building.BuildingAreaData element = new GameData.Domains.Building.BuildingAreaData();
                        pCurrData += element.Deserialize(pCurrData);
                        item[i] = element;
                    }
                }
                return 4 + (int)(pCurrData - pData);
            }
            item = null;
            return 4;
        }

        /// <summary>
        /// Packs the list the same way as the array overload, count in the header and 2 bytes per
        /// element, so the array reader can consume it.
        /// </summary>
        public static unsafe int Serialize(List<GameData.Domains.Building.BuildingAreaData> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int count = item.Count;
                // For 7 elements this reserves 14 payload bytes, while the header receives 7.
                int num = 2 * count;
                int result = dataPool.AllocateWithHeader(num, out byte* ptr, (uint)count);
                for (int i = 0; i < count; i++)
                {
 					GameData.Domains.Building.BuildingAreaData element = item[i];
					ptr += element.Serialize(ptr);
                }
                return result;
            }
            return dataPool.AddWithHeader(null, 0, 0U);
        }
    }
}
