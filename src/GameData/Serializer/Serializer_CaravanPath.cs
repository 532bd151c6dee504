/*
 * Writes CaravanPath objects, arrays of them and lists of them into a RawDataPool and restores
 * them, with each Serialize returning the offset its matching Deserialize reads from. A block
 * starts with a 4-byte header that holds the payload size for one object, or the element count for
 * an array or list. In an array or list, every element is written as a 4-byte byte length followed
 * by its data, and a null element gets a zero length. Deserialize reports how many bytes it read
 * from the offset, counting the header, and refills what the caller passed where the shape allows.
 */
namespace GameData.Serializer 
{
    /// <summary>自动生成的序列化工具类</summary>
    public static partial class Serializer
    {
        /// <summary>将对象序列化到非托管内存-类</summary>
        public static unsafe int Serialize(GameData.Domains.Merchant.CaravanPath item, GameData.Utilities.RawDataPool dataPool)
        {
            // The object is sized before allocation so the block is exactly its payload, and the
            // same size becomes the header value that Deserialize reads back.
            if (item is not null)
            {
                int serializedSize = item.GetSerializedSize();
                byte* pData;
                int offset = dataPool.AllocateWithHeader(serializedSize, &pData, (uint)serializedSize, true);
                item.Serialize(pData);
                return offset;
            }

            // A null path becomes a zero header with no body.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-类</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Merchant.CaravanPath item)
        {
            int length;
            // length receives the header value, which is the payload size written by the
            // single-object Serialize.
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
            if (length > 0)
            {
                // A new CaravanPath is created only when nothing was passed in; otherwise the
                // existing object is overwritten.
                if (item is null)
                {
                    item = new GameData.Domains.Merchant.CaravanPath();
                }

                item.Deserialize(pData);
                // The return is based on the header rather than on what item.Deserialize reads: 4
                // plus the payload size, so 32 payload bytes report 36.
                return 4 + length;
            }

            // A zero header stands for a stored null and clears the caller's reference.
            item = null;
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-类数组</summary>
        public static unsafe int Serialize(GameData.Domains.Merchant.CaravanPath[] item, GameData.Utilities.RawDataPool dataPool)
        {
            // Empty arrays take the null branch, so they round-trip as null.
            if (item is not null && item.Length != 0)
            {
                // Every element reserves 4 bytes for its length, plus its serialized size when
                // present. For example, three elements of sizes 6, null and 9 need 10 + 4 + 13 =
                // 27 bytes.
                int size = 0;
                int count = item.Length;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.CaravanPath subItem = item[i];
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
                // The header value passed here is the element count, which the array and list
                // Deserialize overloads loop over.
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.CaravanPath subItem = item[i];
                    if (subItem is not null)
                    {
                        // The prefix position is remembered, the element is written after it, and
                        // the prefix is filled afterwards with the length Serialize returned.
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

            // Null or empty input is recorded as a bare zero header.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-类数组</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Merchant.CaravanPath[] item)
        {
            int totalLen;
            // For collections the header value is the element count.
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                // A caller array of a different length, or null, is replaced; a matching one keeps
                // its element objects for reuse.
                if (item is null || item.Length != totalLen)
                {
                    item = new GameData.Domains.Merchant.CaravanPath[totalLen];
                }

                byte* ptrBase = ptr;
                for (int i = 0; i < totalLen; i++)
                {
                    // Each element starts with its length prefix; zero means the element was null
                    // when written.
                    int len = *((int*)ptr);
                    ptr += 4;
                    if (len > 0)
                    {
                        GameData.Domains.Merchant.CaravanPath subItem = item[i];
                        if (subItem is not null)
                        {
                            // The step taken is the element Deserialize's own count, so it must
                            // equal the stored len or every following element would be misread.
                            ptr += subItem.Deserialize(ptr);
                        }
                        else
                        {
                            subItem = new GameData.Domains.Merchant.CaravanPath();
                            ptr += subItem.Deserialize(ptr);
                            item[i] = subItem;
                        }
                    }
                    else
                    {
                        // A stored null clears the slot even if the reused array had an object
                        // there.
                        item[i] = null;
                    }
                }

                // The total is 4 header bytes plus everything read after them.
                return 4 + (int)(ptr - ptrBase);
            }

            item = null;
            // A zero count, which Serialize writes for null and for empty arrays, gives back null.
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-列表</summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Merchant.CaravanPath> item, GameData.Utilities.RawDataPool dataPool)
        {
            // The layout matches the array overload: count header, then per element a length
            // prefix and payload, or 0 for null.
            if (item is not null && item.Count > 0)
            {
                int size = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.CaravanPath subItem = item[i];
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
                    GameData.Domains.Merchant.CaravanPath subItem = item[i];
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
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Merchant.CaravanPath> item)
        {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                if (item is null)
                {
                    // The passed list is kept and updated in place. Entries beyond the stored
                    // count are removed first, earlier slots are overwritten, and missing ones are
                    // appended. For example, a list of 1 receiving 3 reuses slot 0 and adds two
                    // entries.
                    item = new System.Collections.Generic.List<GameData.Domains.Merchant.CaravanPath>();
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
                        // itemCount still holds the pre-trim count, which is safe because whenever
                        // trimming happened every i below totalLen is also below itemCount.
                        if (i < itemCount)
                        {
                            GameData.Domains.Merchant.CaravanPath subItem = item[i];
                            if (subItem is not null)
                            {
                                ptr += subItem.Deserialize(ptr);
                            }
                            else
                            {
                                subItem = new GameData.Domains.Merchant.CaravanPath();
                                ptr += subItem.Deserialize(ptr);
                                item[i] = subItem;
                            }
                        }
                        else
                        {
                            GameData.Domains.Merchant.CaravanPath subItem = new GameData.Domains.Merchant.CaravanPath();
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
                            // Appending null keeps later elements at their stored positions.
                            item.Add(null);
                        }
                    }
                }

                return 4 + (int)(ptr - ptrBase);
            }

            // With a zero count the list is emptied rather than set to null, and a null list is
            // left null.
            item?.Clear();
            return 4;
        }
    }
}
