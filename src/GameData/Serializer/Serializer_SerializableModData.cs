/*
 * Converts SerializableModData objects, arrays and lists to and from blocks in a RawDataPool. Each
 * Serialize returns the offset of the block it writes, and the matching Deserialize reads from
 * that offset and returns the bytes consumed, including the 4-byte header. The header is the
 * payload size for one object and the element count for a collection. Collection elements are each
 * preceded by a 4-byte length, with zero standing for null. A null object and a null or empty
 * collection are all stored as just a zero header.
 */
namespace GameData.Serializer 
{
    /// <summary>自动生成的序列化工具类</summary>
    public static partial class Serializer
    {
        /// <summary>将对象序列化到非托管内存-类</summary>
        public static unsafe int Serialize(GameData.Domains.Mod.SerializableModData item, GameData.Utilities.RawDataPool dataPool)
        {
            // Measuring first lets the pool reserve exactly the payload, and the measured size is
            // also stored as the header for Deserialize.
            if (item is not null)
            {
                int serializedSize = item.GetSerializedSize();
                byte* pData;
                int offset = dataPool.AllocateWithHeader(serializedSize, &pData, (uint)serializedSize, true);
                item.Serialize(pData);
                return offset;
            }

            // Null turns into a bare zero header.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-类</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Mod.SerializableModData item)
        {
            int length;
            // For a single-object block the header read into length is its payload size.
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
            if (length > 0)
            {
                // A caller-supplied object is overwritten; a fresh one is created only for a null
                // reference.
                if (item is null)
                {
                    item = new GameData.Domains.Mod.SerializableModData();
                }

                item.Deserialize(pData);
                // The byte count is taken from the header, not from item.Deserialize: a 64-byte
                // payload returns 68.
                return 4 + length;
            }

            // A zero header stands for a stored null and clears the reference.
            item = null;
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-类数组</summary>
        public static unsafe int Serialize(GameData.Domains.Mod.SerializableModData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            // An empty array is written like null and reads back as null.
            if (item is not null && item.Length != 0)
            {
                // Each slot needs a 4-byte length prefix, and non-null elements add their payload;
                // a null, then a 15-byte element, need 4 + 19 = 23 bytes.
                int size = 0;
                int count = item.Length;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Mod.SerializableModData subItem = item[i];
                    if (subItem is not null)
                    {
                        size += 4 + subItem.GetSerializedSize();
                    }
                    else
                    {
                        size += 4;
                    }
                }

                byte* ptr;
                // The header value is the element count that both collection Deserialize overloads
                // loop over.
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Mod.SerializableModData subItem = item[i];
                    if (subItem is not null)
                    {
                        // The element is written after a skipped 4-byte slot, which then receives
                        // the length Serialize returned.
                        byte* ptrLength = ptr;
                        ptr += 4;
                        int subLength = subItem.Serialize(ptr);
                        ptr += subLength;
                        *((int*)ptrLength) = subLength;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        ptr += 4;
                    }
                }

                return result;
            }

            // Null or empty input is stored as a zero header.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-类数组</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Mod.SerializableModData[] item)
        {
            int totalLen;
            // totalLen is the element count here, not a byte size.
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                // The caller's array is kept only at the stored length, so its element objects can
                // be refilled.
                if (item is null || item.Length != totalLen)
                {
                    item = new GameData.Domains.Mod.SerializableModData[totalLen];
                }

                byte* ptrBase = ptr;
                for (int i = 0; i < totalLen; i++)
                {
                    // A zero prefix means the element was null; otherwise its payload follows.
                    int len = *((int*)ptr);
                    ptr += 4;
                    if (len > 0)
                    {
                        GameData.Domains.Mod.SerializableModData subItem = item[i];
                        if (subItem is not null)
                        {
                            // The walk moves by the element's own read count, which must match the
                            // stored prefix for later elements to line up.
                            ptr += subItem.Deserialize(ptr);
                        }
                        else
                        {
                            subItem = new GameData.Domains.Mod.SerializableModData();
                            ptr += subItem.Deserialize(ptr);
                            item[i] = subItem;
                        }
                    }
                    else
                    {
                        // A stored null clears any object left in that slot of a reused array.
                        item[i] = null;
                    }
                }

                // Consumed bytes cover the header, every prefix and every payload.
                return 4 + (int)(ptr - ptrBase);
            }

            item = null;
            // A zero count comes back as null for both stored null and stored empty arrays.
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-列表</summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Mod.SerializableModData> item, GameData.Utilities.RawDataPool dataPool)
        {
            // The list is written in the array layout: a count header, then a prefix and payload
            // per element, or 0 for null.
            if (item is not null && item.Count > 0)
            {
                int size = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Mod.SerializableModData subItem = item[i];
                    if (subItem is not null)
                    {
                        size += 4 + subItem.GetSerializedSize();
                    }
                    else
                    {
                        size += 4;
                    }
                }

                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Mod.SerializableModData subItem = item[i];
                    if (subItem is not null)
                    {
                        byte* ptrLength = ptr;
                        ptr += 4;
                        int subLength = subItem.Serialize(ptr);
                        ptr += subLength;
                        *((int*)ptrLength) = subLength;
                    }
                    else
                    {
                        *((int*)ptr) = 0;
                        ptr += 4;
                    }
                }

                return result;
            }

            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-列表</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Mod.SerializableModData> item)
        {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                if (item is null)
                {
                    // The same list object is updated. It is trimmed to the stored count, slots
                    // below the old count are overwritten, and the remainder is appended. For
                    // example, 4 old entries with 2 stored remove two and reuse two.
                    item = new System.Collections.Generic.List<GameData.Domains.Mod.SerializableModData>();
                }

                int itemCount = item.Count;
                if (totalLen < itemCount)
                {
                    item.RemoveRange(totalLen, itemCount - totalLen);
                }

                byte* ptrBase = ptr;
                for (int i = 0; i < totalLen; i++)
                {
                    int len = *((int*)ptr);
                    ptr += 4;
                    if (len > 0)
                    {
                        // itemCount is the count from before trimming; this still holds because
                        // every i below totalLen that is under itemCount indexes an existing
                        // entry.
                        if (i < itemCount)
                        {
                            GameData.Domains.Mod.SerializableModData subItem = item[i];
                            if (subItem is not null)
                            {
                                ptr += subItem.Deserialize(ptr);
                            }
                            else
                            {
                                subItem = new GameData.Domains.Mod.SerializableModData();
                                ptr += subItem.Deserialize(ptr);
                                item[i] = subItem;
                            }
                        }
                        else
                        {
                            GameData.Domains.Mod.SerializableModData subItem = new GameData.Domains.Mod.SerializableModData();
                            ptr += subItem.Deserialize(ptr);
                            item.Add(subItem);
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
                            // Nulls past the old end are appended so element positions match the
                            // stored order.
                            item.Add(null);
                        }
                    }
                }

                return 4 + (int)(ptr - ptrBase);
            }

            // A zero count empties a passed list rather than setting it to null.
            item?.Clear();
            return 4;
        }
    }
}
