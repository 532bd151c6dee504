/*
 * Converts CaravanDisplayData objects, arrays of them and lists of them into blocks in a
 * RawDataPool, and reads them back. Each Serialize overload returns the pool offset of its block,
 * and the matching Deserialize overload reads that block from the same offset. Every block begins
 * with a 4-byte header. For a single object the header holds the payload size. For an array or
 * list it holds the element count, and each element then follows as a 4-byte length plus its
 * bytes. Each Deserialize returns the number of bytes it consumed, header included, so a caller
 * can step past the block.
 */
namespace GameData.Serializer 
{
    /// <summary>自动生成的序列化工具类</summary>
    public static partial class Serializer
    {
        /// <summary>将对象序列化到非托管内存-类</summary>
        public static unsafe int Serialize(GameData.Domains.Merchant.CaravanDisplayData item, GameData.Utilities.RawDataPool dataPool)
        {
            // A present object is sized first so the pool block can be reserved exactly. That size
            // is also stored as the header value, which the single-object Deserialize later reads
            // as its length.
            if (item is not null)
            {
                int serializedSize = item.GetSerializedSize();
                byte* pData;
                int offset = dataPool.AllocateWithHeader(serializedSize, &pData, (uint)serializedSize, true);
                item.Serialize(pData);
                return offset;
            }

            // Null is stored as a header of zero with no payload, which Deserialize turns back
            // into null.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-类</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Merchant.CaravanDisplayData item)
        {
            int length;
            // The header value lands in length; for a block written by the single-object Serialize
            // it is the payload size.
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
            if (length > 0)
            {
                // An instance passed in by the caller is reused and overwritten by its own
                // Deserialize; a new one is made only when the ref target is null.
                if (item is null)
                {
                    item = new GameData.Domains.Merchant.CaravanDisplayData();
                }

                item.Deserialize(pData);
                // The consumed count comes from the header, not from item.Deserialize: 4 header
                // bytes plus the payload, so a 20-byte payload gives 24.
                return 4 + length;
            }

            // A zero header means null was stored, so the ref target is cleared even if it held an
            // object.
            item = null;
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-类数组</summary>
        public static unsafe int Serialize(GameData.Domains.Merchant.CaravanDisplayData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            // An empty array is stored the same way as null, so it reads back as null rather than
            // as a zero-length array.
            if (item is not null && item.Length != 0)
            {
                // First pass over the elements: every slot costs a 4-byte length prefix, plus the
                // payload when the element is not null. For example, a 10-byte element followed by
                // a null gives (4 + 10) + 4 = 18 bytes.
                int size = 0;
                int count = item.Length;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.CaravanDisplayData subItem = item[i];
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
                // Here the header holds the element count rather than the byte size, and the array
                // Deserialize uses it as its loop bound.
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)count, false);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.CaravanDisplayData subItem = item[i];
                    if (subItem is not null)
                    {
                        // The length slot is skipped, the element is written, and the slot is then
                        // filled with the byte count that Serialize reported, so each prefix
                        // matches what was actually written.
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

            // A null or empty array leaves only a zero header.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-类数组</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Merchant.CaravanDisplayData[] item)
        {
            int totalLen;
            // In this overload totalLen is the element count written by the array Serialize, not a
            // byte size.
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                // The caller's array is kept only when its length already matches, so its existing
                // elements can be refilled in place.
                if (item is null || item.Length != totalLen)
                {
                    item = new GameData.Domains.Merchant.CaravanDisplayData[totalLen];
                }

                byte* ptrBase = ptr;
                for (int i = 0; i < totalLen; i++)
                {
                    // A length of zero marks a null element; any positive length means a payload
                    // follows.
                    int len = *((int*)ptr);
                    ptr += 4;
                    if (len > 0)
                    {
                        GameData.Domains.Merchant.CaravanDisplayData subItem = item[i];
                        if (subItem is not null)
                        {
                            // The pointer advances by what the element's Deserialize reports
                            // consuming, not by len, so later elements line up only if the two
                            // agree.
                            ptr += subItem.Deserialize(ptr);
                        }
                        else
                        {
                            subItem = new GameData.Domains.Merchant.CaravanDisplayData();
                            ptr += subItem.Deserialize(ptr);
                            item[i] = subItem;
                        }
                    }
                    else
                    {
                        // A null slot overwrites whatever the reused array held at that index.
                        item[i] = null;
                    }
                }

                // Bytes consumed are the header plus the distance walked across all length
                // prefixes and payloads.
                return 4 + (int)(ptr - ptrBase);
            }

            // A zero count yields null, matching how Serialize stores both null and empty arrays.
            item = null;
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-列表</summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Merchant.CaravanDisplayData> item, GameData.Utilities.RawDataPool dataPool)
        {
            // Elements are laid out as in the array overload: a count header, then a length prefix
            // and payload per element, or a zero prefix for null.
            if (item is not null && item.Count > 0)
            {
                int size = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.CaravanDisplayData subItem = item[i];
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
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)count, false);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.CaravanDisplayData subItem = item[i];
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
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Merchant.CaravanDisplayData> item)
        {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                if (item is null)
                {
                    // The list is reused in place. Surplus tail entries are dropped, slots below
                    // the old count are overwritten, and the rest are appended. For example, an
                    // old count of 5 with 3 stored elements removes two entries, while an old
                    // count of 2 with 4 stored reuses two slots and adds two.
                    item = new System.Collections.Generic.List<GameData.Domains.Merchant.CaravanDisplayData>();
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
                        // itemCount is the count before trimming, but because i stays below
                        // totalLen, any i below itemCount still indexes an existing slot.
                        if (i < itemCount)
                        {
                            GameData.Domains.Merchant.CaravanDisplayData subItem = item[i];
                            if (subItem is not null)
                            {
                                ptr += subItem.Deserialize(ptr);
                            }
                            else
                            {
                                subItem = new GameData.Domains.Merchant.CaravanDisplayData();
                                ptr += subItem.Deserialize(ptr);
                                item[i] = subItem;
                            }
                        }
                        else
                        {
                            GameData.Domains.Merchant.CaravanDisplayData subItem = new GameData.Domains.Merchant.CaravanDisplayData();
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
                            // Null elements beyond the old count are appended as null entries, so
                            // list positions match the stored order.
                            item.Add(null);
                        }
                    }
                }

                return 4 + (int)(ptr - ptrBase);
            }

            // A zero count clears a passed list instead of setting it to null; a null list stays
            // null.
            item?.Clear();
            return 4;
        }
    }
}
