/*
 * Stores ModInfo objects and arrays of them in a RawDataPool and reads them back, and also reads
 * ModInfo lists in the layout written by the List<ModInfo> Serialize in the Mod serializer. A
 * single object is written with a 4-byte header holding its payload size. A collection is written
 * with a header holding its element count, followed by a 4-byte length and the bytes of each
 * element, with zero length meaning null. Each Deserialize refills the ref target where possible
 * and returns the bytes it consumed from the offset, header included.
 */
namespace GameData.Serializer 
{
    /// <summary>自动生成的序列化工具类</summary>
    public static partial class Serializer
    {
        /// <summary>将对象序列化到非托管内存-类</summary>
        public static unsafe int Serialize(GameData.Domains.Mod.ModInfo item, GameData.Utilities.RawDataPool dataPool)
        {
            // The object is measured first so the block is exactly its payload, and that size is
            // the header value the single-object Deserialize reads back.
            if (item is not null)
            {
                int serializedSize = item.GetSerializedSize();
                byte* pData;
                int offset = dataPool.AllocateWithHeader(serializedSize, &pData, (uint)serializedSize, true);
                item.Serialize(pData);
                return offset;
            }

            // A null ModInfo is stored as a zero header only.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-类</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Mod.ModInfo item)
        {
            int length;
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
            if (length > 0)
            {
                // The caller's object is overwritten if one is passed; otherwise a new one is
                // created.
                if (item is null)
                {
                    item = new GameData.Domains.Mod.ModInfo();
                }

                item.Deserialize(pData);
                // The result uses the header's size rather than the count item.Deserialize reads:
                // 4 + 40 payload bytes returns 44.
                return 4 + length;
            }

            // A zero header stands for null and clears the reference.
            item = null;
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-类数组</summary>
        public static unsafe int Serialize(GameData.Domains.Mod.ModInfo[] item, GameData.Utilities.RawDataPool dataPool)
        {
            // Empty arrays are stored as null, so they round-trip to null.
            if (item is not null && item.Length != 0)
            {
                // The body is 4 bytes of length prefix per slot plus the payload of each non-null
                // element; sizes 5 and 5 give 9 + 9 = 18 bytes.
                int size = 0;
                int count = item.Length;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Mod.ModInfo subItem = item[i];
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
                // The header value written here is the element count.
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Mod.ModInfo subItem = item[i];
                    if (subItem is not null)
                    {
                        // The prefix slot is kept aside and filled once the element reports how
                        // many bytes it wrote.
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

        /// <summary>将对象从非托管内存还原-类数组</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Mod.ModInfo[] item)
        {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                // A mismatched or null array is replaced; one of the right length keeps its
                // objects for refilling.
                if (item is null || item.Length != totalLen)
                {
                    item = new GameData.Domains.Mod.ModInfo[totalLen];
                }

                byte* ptrBase = ptr;
                for (int i = 0; i < totalLen; i++)
                {
                    // A zero prefix marks a null element; a positive one is followed by that
                    // element's bytes.
                    int len = *((int*)ptr);
                    ptr += 4;
                    if (len > 0)
                    {
                        GameData.Domains.Mod.ModInfo subItem = item[i];
                        if (subItem is not null)
                        {
                            // Moving by the element's own read count only keeps the walk aligned
                            // if that count equals the stored prefix.
                            ptr += subItem.Deserialize(ptr);
                        }
                        else
                        {
                            subItem = new GameData.Domains.Mod.ModInfo();
                            ptr += subItem.Deserialize(ptr);
                            item[i] = subItem;
                        }
                    }
                    else
                    {
                        // Stored nulls clear the slot in a reused array.
                        item[i] = null;
                    }
                }

                return 4 + (int)(ptr - ptrBase);
            }

            item = null;
            // A zero count reads back as null.
            return 4;
        }

        /// <summary>将对象从非托管内存还原-列表</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Mod.ModInfo> item)
        {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                if (item is null)
                {
                    // The passed list is reused: surplus entries are removed first, earlier slots
                    // are overwritten and the rest appended. For example, a list of 3 receiving 5
                    // reuses three slots and adds two.
                    item = new System.Collections.Generic.List<GameData.Domains.Mod.ModInfo>();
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
                        // The pre-trim count is safe to compare against, since after any trim
                        // every i < totalLen is also below it.
                        if (i < itemCount)
                        {
                            GameData.Domains.Mod.ModInfo subItem = item[i];
                            if (subItem is not null)
                            {
                                ptr += subItem.Deserialize(ptr);
                            }
                            else
                            {
                                subItem = new GameData.Domains.Mod.ModInfo();
                                ptr += subItem.Deserialize(ptr);
                                item[i] = subItem;
                            }
                        }
                        else
                        {
                            GameData.Domains.Mod.ModInfo subItem = new GameData.Domains.Mod.ModInfo();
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
                            // A null beyond the old end is appended so later positions stay
                            // aligned.
                            item.Add(null);
                        }
                    }
                }

                return 4 + (int)(ptr - ptrBase);
            }

            // A zero count clears a passed list instead of nulling it.
            item?.Clear();
            return 4;
        }
    }
}
