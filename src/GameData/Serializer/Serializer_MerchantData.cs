/*
 * Moves MerchantData objects, and arrays and lists of them, between object form and
 * header-prefixed blocks in a RawDataPool. Serialize returns the offset of the new block, and the
 * paired Deserialize reads from that offset and returns the bytes it consumed, including the
 * 4-byte header. For one object the header is the payload size. For a collection the header is the
 * element count, and each element follows as a 4-byte length and its bytes, with zero marking
 * null. A null object, and a null or empty collection, are all written as a lone zero header.
 */
namespace GameData.Serializer 
{
    /// <summary>自动生成的序列化工具类</summary>
    public static partial class Serializer
    {
        /// <summary>将对象序列化到非托管内存-类</summary>
        public static unsafe int Serialize(GameData.Domains.Merchant.MerchantData item, GameData.Utilities.RawDataPool dataPool)
        {
            // Sizing the object first lets the pool reserve the exact payload, and the size
            // doubles as the header that Deserialize uses as its length.
            if (item is not null)
            {
                int serializedSize = item.GetSerializedSize();
                byte* pData;
                int offset = dataPool.AllocateWithHeader(serializedSize, &pData, (uint)serializedSize, true);
                item.Serialize(pData);
                return offset;
            }

            // A null object is written as a header of zero and no body.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-类</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Merchant.MerchantData item)
        {
            int length;
            // The header value read into length is the payload size written by the single-object
            // Serialize.
            byte* pData = dataPool.GetPointerWithHeader(offset, (uint*)(&length));
            if (length > 0)
            {
                // The caller's object is overwritten when one is given; a new MerchantData is made
                // only for a null reference.
                if (item is null)
                {
                    item = new GameData.Domains.Merchant.MerchantData();
                }

                item.Deserialize(pData);
                // The byte count returned is header plus payload as given by the header, e.g. 4 +
                // 48 = 52, regardless of what item.Deserialize reads.
                return 4 + length;
            }

            // A zero header means the stored value was null, so the reference is set to null.
            item = null;
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-类数组</summary>
        public static unsafe int Serialize(GameData.Domains.Merchant.MerchantData[] item, GameData.Utilities.RawDataPool dataPool)
        {
            // A zero-length array is stored like null and therefore reads back as null.
            if (item is not null && item.Length != 0)
            {
                // The first loop totals the body size: 4 bytes of length prefix for every slot
                // plus each non-null element's size. Two elements of 12 and 7 bytes need 16 + 11 =
                // 27 bytes.
                int size = 0;
                int count = item.Length;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.MerchantData subItem = item[i];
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
                // The header value here is the number of elements, which the Deserialize overloads
                // use to know how many prefixes to read.
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)count, false);
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.MerchantData subItem = item[i];
                    if (subItem is not null)
                    {
                        // The element goes after a reserved 4-byte slot, which is then set to the
                        // length Serialize returned so the reader can tell present elements from
                        // null.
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

            // Nothing to write, so only a zero header is stored.
            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-类数组</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Merchant.MerchantData[] item)
        {
            int totalLen;
            // Here the header is the element count written by the collection Serialize overloads.
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                // The existing array survives only when its length equals the stored count,
                // letting its objects be refilled in place.
                if (item is null || item.Length != totalLen)
                {
                    item = new GameData.Domains.Merchant.MerchantData[totalLen];
                }

                byte* ptrBase = ptr;
                for (int i = 0; i < totalLen; i++)
                {
                    // A zero length prefix denotes a null element, and a positive one a payload.
                    int len = *((int*)ptr);
                    ptr += 4;
                    if (len > 0)
                    {
                        GameData.Domains.Merchant.MerchantData subItem = item[i];
                        if (subItem is not null)
                        {
                            // The pointer moves by the amount the element's Deserialize says it
                            // read, so that must match the prefix for the next element to be
                            // found.
                            ptr += subItem.Deserialize(ptr);
                        }
                        else
                        {
                            subItem = new GameData.Domains.Merchant.MerchantData();
                            ptr += subItem.Deserialize(ptr);
                            item[i] = subItem;
                        }
                    }
                    else
                    {
                        // Stored nulls overwrite any object the reused array held in that slot.
                        item[i] = null;
                    }
                }

                // The count returned covers the header plus all prefixes and payloads passed over.
                return 4 + (int)(ptr - ptrBase);
            }

            item = null;
            // Null results both from a stored null and from a stored empty array.
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-列表</summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Merchant.MerchantData> item, GameData.Utilities.RawDataPool dataPool)
        {
            // Same element layout as the array overload: a count header, then a length prefix and
            // payload per element, or a zero prefix for null.
            if (item is not null && item.Count > 0)
            {
                int size = 0;
                int count = item.Count;
                for (int i = 0; i < count; i++)
                {
                    GameData.Domains.Merchant.MerchantData subItem = item[i];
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
                    GameData.Domains.Merchant.MerchantData subItem = item[i];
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
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Merchant.MerchantData> item)
        {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                if (item is null)
                {
                    // The list instance is preserved and resized to the stored count. Extra
                    // entries are removed first, existing positions are overwritten, and any
                    // shortfall is appended. For example, 6 old entries with 4 stored drop two and
                    // reuse four.
                    item = new System.Collections.Generic.List<GameData.Domains.Merchant.MerchantData>();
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
                        // itemCount is captured before trimming, yet since i < totalLen, every i <
                        // itemCount still refers to an existing entry.
                        if (i < itemCount)
                        {
                            GameData.Domains.Merchant.MerchantData subItem = item[i];
                            if (subItem is not null)
                            {
                                ptr += subItem.Deserialize(ptr);
                            }
                            else
                            {
                                subItem = new GameData.Domains.Merchant.MerchantData();
                                ptr += subItem.Deserialize(ptr);
                                item[i] = subItem;
                            }
                        }
                        else
                        {
                            GameData.Domains.Merchant.MerchantData subItem = new GameData.Domains.Merchant.MerchantData();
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
                            // Nulls past the old end are added as entries so positions stay
                            // aligned with the stored order.
                            item.Add(null);
                        }
                    }
                }

                return 4 + (int)(ptr - ptrBase);
            }

            // A zero count empties a passed list rather than nulling it; a null list stays null.
            item?.Clear();
            return 4;
        }
    }
}
