/*
 * Writes MerchantTradeArguments values and arrays of them into a RawDataPool and reads them back,
 * treating each value as a fixed 12-byte record. A single value is stored with no header. An array
 * gets a 4-byte header holding the element count, followed by the records back to back with no
 * per-element length.
 */
namespace GameData.Serializer 
{
    /// <summary>自动生成的序列化工具类</summary>
    public static partial class Serializer
    {
        /// <summary>将对象序列化到非托管内存-结构体</summary>
        public static unsafe int Serialize(GameData.Domains.Merchant.MerchantTradeArguments item, GameData.Utilities.RawDataPool dataPool)
        {
            byte* ptr;
            //结构体固定大小 不使用包头 避免浪费
            int result = dataPool.Allocate(12, &ptr);
            item.Serialize(ptr);
            return result;
        }

        /// <summary>将对象从非托管内存还原-结构体</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Merchant.MerchantTradeArguments item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            // There is no header to check, so the returned count is whatever the value's own
            // Deserialize reports reading.
            return item.Deserialize(ptr);
        }

        /// <summary>将对象序列化到非托管内存-结构体数组</summary>
        public static unsafe int Serialize(GameData.Domains.Merchant.MerchantTradeArguments[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item is not null && item.Length != 0)
            {
                int count = item.Length;
                // Every record is 12 bytes, so the body size is known without visiting the
                // elements; 3 values need 36 bytes after the header.
                int size = 12 * count;
                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)count, true);
                for (int i = 0; i < count; i++)
                {
                    // Each record is written directly after the previous one, advancing by the
                    // size Serialize returns.
                    ptr += item[i].Serialize(ptr);
                }

                return result;
            }

            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-结构体数组</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Merchant.MerchantTradeArguments[] item)
        {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                byte* ptrBase = ptr;
                // A caller array of the right length is refilled slot by slot. Each element is
                // read into a local, filled, and stored back, so the array ends up holding the new
                // values.
                if (item is not null && item.Length == totalLen)
                {
                    for (int i = 0; i < totalLen; i++)
                    {
                        GameData.Domains.Merchant.MerchantTradeArguments subItem = item[i];
                        ptr += subItem.Deserialize(ptr);
                        item[i] = subItem;
                    }
                }
                else
                {
                    // A null array or one of another length is replaced by a new array of the
                    // stored count.
                    item = new GameData.Domains.Merchant.MerchantTradeArguments[totalLen];
                    for (int i = 0; i < totalLen; i++)
                    {
                        GameData.Domains.Merchant.MerchantTradeArguments subItem = new GameData.Domains.Merchant.MerchantTradeArguments();
                        ptr += subItem.Deserialize(ptr);
                        item[i] = subItem;
                    }
                }

                return 4 + (int)(ptr - ptrBase);
            }

            // A zero count, which is written for both null and empty arrays, reads back as null.
            item = null;
            return 4;
        }
    }
}
