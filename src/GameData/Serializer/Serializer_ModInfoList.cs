/*
 * Stores ModInfoList values, arrays and lists in a RawDataPool and reads them back. A single value
 * is written without a header and must fit in 65535 bytes. Arrays and lists get a 4-byte count
 * header followed by the values back to back, each sized by its own GetSerializedSize and with no
 * length prefix, so reading relies on each value's Deserialize reporting how far it read. Null or
 * empty collections are written as a zero header.
 */
namespace GameData.Serializer 
{
    /// <summary>自动生成的序列化工具类</summary>
    public static partial class Serializer
    {
        /// <summary>将对象序列化到非托管内存-结构体</summary>
        public static unsafe int Serialize(GameData.Domains.Mod.ModInfoList item, GameData.Utilities.RawDataPool dataPool)
        {
            int size = item.GetSerializedSize();
            // The size check runs before allocation, so an oversized value throws without
            // reserving pool space.
            if (size > 65535)
            {
                throw new System.Exception("dataSize must be less than 64KB");
            }

            byte* ptr;
            // No header is written, so a reader gets no length and depends on the value's own
            // Deserialize to find its end.
            int result = dataPool.Allocate(size, &ptr);
            item.Serialize(ptr);
            return result;
        }

        /// <summary>将对象从非托管内存还原-结构体</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Mod.ModInfoList item)
        {
            byte* ptr = dataPool.GetPointer(offset);
            // Returns the byte count the value reports reading, with no header to add.
            return item.Deserialize(ptr);
        }

        /// <summary>将对象序列化到非托管内存-结构体数组</summary>
        public static unsafe int Serialize(GameData.Domains.Mod.ModInfoList[] item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item is not null && item.Length != 0)
            {
                int size = 0;
                int count = item.Length;
                // The body is the plain sum of element sizes; elements of 8 and 12 bytes give 20
                // bytes after the header.
                for (int i = 0; i < count; i++) size += item[i].GetSerializedSize();

                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)(count), true);
                for (int i = 0; i < count; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }

                return result;
            }

            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-结构体数组</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref GameData.Domains.Mod.ModInfoList[] item)
        {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                // A mismatched or null array is replaced, but even a matching array has every slot
                // overwritten with a newly constructed value.
                if (item is null || item.Length != totalLen)
                {
                    item = new GameData.Domains.Mod.ModInfoList[totalLen];
                }

                byte* ptrBase = ptr;
                for (int i = 0; i < totalLen; i++)
                {
                    // Each element starts from a new value rather than the one already in the
                    // slot, so nothing from the previous contents carries over.
                    GameData.Domains.Mod.ModInfoList subItem = new GameData.Domains.Mod.ModInfoList();
                    ptr += subItem.Deserialize(ptr);
                    item[i] = subItem;
                }

                // Consumed bytes are the 4 header bytes plus the sum of what each element read.
                return 4 + (int)(ptr - ptrBase);
            }

            item = null;
            return 4;
        }

        /// <summary>将对象序列化到非托管内存-列表</summary>
        public static unsafe int Serialize(System.Collections.Generic.List<GameData.Domains.Mod.ModInfoList> item, GameData.Utilities.RawDataPool dataPool)
        {
            if (item is not null && item.Count > 0)
            {
                int size = 0;
                int count = item.Count;
                // Sizes are summed the same way as for arrays, and the layout is identical apart
                // from the source collection.
                for (int i = 0; i < count; i++) size += item[i].GetSerializedSize();

                byte* ptr;
                int result = dataPool.AllocateWithHeader(size, &ptr, (uint)(count), true);
                for (int i = 0; i < count; i++)
                {
                    ptr += item[i].Serialize(ptr);
                }

                return result;
            }

            return dataPool.AddWithHeader(null, 0, 0, true);
        }

        /// <summary>将对象从非托管内存还原-列表</summary>
        public static unsafe int Deserialize(GameData.Utilities.RawDataPool dataPool, int offset, ref System.Collections.Generic.List<GameData.Domains.Mod.ModInfoList> item)
        {
            int totalLen;
            byte* ptr = dataPool.GetPointerWithHeader(offset, (uint*)(&totalLen));
            if (totalLen > 0)
            {
                // The list is emptied and rebuilt by appending in stored order.
                if (item is not null)
                {
                    item.Clear();
                }
                else
                {
                    item = new System.Collections.Generic.List<GameData.Domains.Mod.ModInfoList>();
                }

                byte* ptrBase = ptr;
                for (int i = 0; i < totalLen; i++)
                {
                    GameData.Domains.Mod.ModInfoList subItem = new GameData.Domains.Mod.ModInfoList();
                    ptr += subItem.Deserialize(ptr);
                    item.Add(subItem);
                }

                return 4 + (int)(ptr - ptrBase);
            }

            // A zero count clears a passed list and leaves a null list as null.
            item?.Clear();
            return 4;
        }
    }
}
