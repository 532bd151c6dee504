/*
 * Converts primitive values, their arrays and lists, and strings to and from bytes in a
 * RawDataPool, and hands any other type to BinaryFormatter. Each Serialize overload writes to the
 * pool and returns what the pool's write call returns; for the default and List paths that value
 * is the record's start offset. Each Deserialize overload takes such an offset and returns how
 * many bytes it consumed, so a caller reading records back to back can step forward by that count.
 * Single values go in as raw unmanaged bytes. Arrays, lists and strings go through the pool's
 * header calls, which write a 4-byte count before the payload. No type tag is written, so each
 * record must be read with the overload that matches its type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using GameData.Utilities;

namespace GameData.Serializer
{
    public static partial class Serializer
    {
        #region Default

        /// <summary>
        /// Fallback for types with no dedicated overload. The writing offset is read before the
        /// formatter writes, so the returned value is the first byte of the formatted record,
        /// whatever its length turns out to be.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int SerializeDefault<T>(T item, RawDataPool dataPool)
        {
            int startOffset = dataPool.GetWritingOffset();
            BinaryFormatter.Serialize(dataPool, item);
            return startOffset;
        }

        /// <summary>
        /// Reads a record written by SerializeDefault. The formatter reads from the pool's stream
        /// reading position, so that position is set to the record start first. The bytes consumed
        /// are the position where reading stopped minus the start: an offset of 100 and a final
        /// position of 164 give 64.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int DeserializeDefault<T>(RawDataPool dataPool, int offset, ref T item)
        {
            dataPool.SetStreamReadingOffset(offset);
            // The cast fails at run time if the stored object is not a T.
            item = (T)BinaryFormatter.Deserialize(dataPool);
            return dataPool.GetStreamReadingOffset() - offset;
        }

        #endregion
    }


    public static partial class Serializer
    {
        #region sbyte

        // Single

        public static int Serialize(sbyte item, RawDataPool dataPool)
        {
            // The sbyte is passed to AddUnmanaged as a value of its own type, and the pool's
            // result is returned unchanged to the caller.
            return dataPool.AddUnmanaged(item);
        }

        /// <summary>
        /// Single values have no header, so the size consumed is the fixed size of the type, 1 byte
        /// for sbyte. Callers use that count to step to the next record.
        /// </summary>
        public static int Deserialize(RawDataPool dataPool, int offset, ref sbyte item)
        {
            item = dataPool.GetUnmanaged<sbyte>(offset);
            return 1;
        }

        // Array

        public static unsafe int Serialize(sbyte[] item, RawDataPool dataPool)
        {
            // Null and zero-length arrays both skip this branch and are stored as a header with
            // count 0, so the two cannot be told apart when read back.
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Payload size in bytes is element size times count. The header records the
                // element count rather than this byte count, and Deserialize recomputes the byte
                // count from it.
                int byteLength = 1 * length;
                // fixed pins the array so the garbage collector cannot move it while the pool
                // copies from its address. The pointer is valid only inside this block, which is
                // why the call and the return sit within it.
                fixed (sbyte* sourceAddress = item)
                {
                    // The sbyte pointer is reinterpreted as bytes, so each value keeps its
                    // two's-complement bit pattern unchanged.
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Reads back a record written by the sbyte[] overload. The header's unsigned count is
        /// written straight into the int length through a cast pointer, and sourceAddress points at
        /// the payload that follows. Example: three elements give byteLength 3 and a return of 4 +
        /// 3 = 7, where 4 is the header size.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref sbyte[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            // A count of 0 means null or empty was written. A stored count above int.MaxValue
            // would read as negative here and take the same branch.
            if (length > 0)
            {
                // An array the caller passes in is reused when its length already matches, and it
                // is overwritten in place, so other references to it see the new values. Otherwise
                // a fresh array replaces it.
                if (item == null || item.Length != length)
                    item = new sbyte[length];
                int byteLength = 1 * length;
                fixed (sbyte* targetAddress = item)
                {
                    // One block copy is enough because the payload holds the elements' raw bytes
                    // in the same layout the array uses in memory.
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                return 4 + byteLength;
            }
            else
            {
                // Empty and null both come back as null, never as a zero-length array. The return
                // of 4 still moves the caller past the header.
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<sbyte> item, RawDataPool dataPool)
        {
            // The count-0 rule matches the array form, so a null list and an empty list are
            // written the same way.
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 1 * length;
                byte* tempTargetAddress;
                // AllocateWithHeader reserves room for the header plus byteLength payload bytes.
                // It returns the start offset and puts a pointer to the payload in
                // tempTargetAddress, so the elements can be written in place. List<T> exposes no
                // array for fixed to pin, so the loop stores elements one at a time through the
                // indexer.
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                for (int i = 0; i < length; i++)
                    ((sbyte*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Unlike the array overload, this one keeps the caller's list object. An existing list is
        /// cleared and refilled; a new list sized to the count is created only when item is null.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<sbyte> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<sbyte>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((sbyte*)sourceAddress)[i]);
                // Bytes consumed are the 4-byte header plus one byte per element, so 10 elements
                // give 14.
                return 4 + 1 * length;
            }
            else
            {
                // On a count of 0, an existing list is emptied and a null one stays null, so what
                // comes back depends on what the caller passed in.
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region byte




        // Single

        public static int Serialize(byte item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref byte item)
        {
            item = dataPool.GetUnmanaged<byte>(offset);
            // One byte is read at offset, and one byte is reported as consumed.
            return 1;
        }

        // Array

        public static unsafe int Serialize(byte[] item, RawDataPool dataPool)
        {
            // As with sbyte, null and empty arrays are both written as a header with count 0.
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                int byteLength = 1 * length;
                fixed (byte* sourceAddress = item)
                {
                    // The source is already a byte pointer, so no cast is needed, and the byte
                    // count equals the element count.
                    return dataPool.AddWithHeader(sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Example: a 256-element byte array has byteLength 256, so the method returns 260.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref byte[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                // Reusing an array of matching length saves an allocation on each read, but it
                // overwrites the caller's buffer.
                if (item == null || item.Length != length)
                    item = new byte[length];
                int byteLength = 1 * length;
                fixed (byte* targetAddress = item)
                {
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<byte> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 1 * length;
                byte* tempTargetAddress;
                // The pool pointer is already a byte pointer, so elements are stored with no cast.
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                for (int i = 0; i < length; i++)
                    tempTargetAddress[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<byte> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<byte>(length);
                for (int i = 0; i < length; i++)
                    item.Add(sourceAddress[i]);
                // The header plus one byte per element, so 3 bytes give 7.
                return 4 + 1 * length;
            }
            else
            {
                // Same rule as the other lists: an empty record empties an existing list and
                // leaves null as null.
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region short

        // Single

        public static int Serialize(short item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref short item)
        {
            item = dataPool.GetUnmanaged<short>(offset);
            // A short takes 2 bytes, so 2 are reported as consumed.
            return 2;
        }

        // Array

        public static unsafe int Serialize(short[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Two bytes per element: 6 shorts make a 12-byte payload, while the header still
                // holds 6.
                int byteLength = 2 * length;
                fixed (short* sourceAddress = item)
                {
                    // Bytes are copied in the host's native byte order and are read back the same
                    // way by Deserialize, so the writer and reader must share byte order.
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref short[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new short[length];
                int byteLength = 2 * length;
                fixed (short* targetAddress = item)
                {
                    // MemoryCopy's third argument is the destination capacity. It equals the copy
                    // size because the target array holds exactly length elements at this point.
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                return 4 + byteLength;
            }
            else
            {
                // A count of 0 returns null for the short array, even when the caller passed a
                // non-null array.
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<short> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 2 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                for (int i = 0; i < length; i++)
                    ((short*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<short> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<short>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((short*)sourceAddress)[i]);
                // Example: 5 elements consume 4 + 10 = 14 bytes.
                return 4 + 2 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region ushort




        // Single

        public static int Serialize(ushort item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref ushort item)
        {
            item = dataPool.GetUnmanaged<ushort>(offset);
            // A ushort takes 2 bytes, the same size as short, so 2 are reported as consumed.
            return 2;
        }

        // Array

        public static unsafe int Serialize(ushort[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Example: 4 ushorts make an 8-byte payload with a header count of 4.
                int byteLength = 2 * length;
                fixed (ushort* sourceAddress = item)
                {
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ushort[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                // A same-length array is refilled in place; otherwise a new one is made from the
                // header count.
                if (item == null || item.Length != length)
                    item = new ushort[length];
                int byteLength = 2 * length;
                fixed (ushort* targetAddress = item)
                {
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<ushort> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 2 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Writing through a ushort* view puts each value's two bytes at index i times 2 in
                // the payload.
                for (int i = 0; i < length; i++)
                    ((ushort*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ushort> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<ushort>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((ushort*)sourceAddress)[i]);
                // The bytes consumed are the header plus 2 bytes per element, matching what the
                // Serialize above wrote.
                return 4 + 2 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region int




        // Single

        public static int Serialize(int item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref int item)
        {
            item = dataPool.GetUnmanaged<int>(offset);
            // An int takes 4 bytes, so reading one moves the caller 4 bytes forward.
            return 4;
        }

        // Array

        public static unsafe int Serialize(int[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Example: {1, 2, 3} gives length 3 and byteLength 12; the header stores 3, not
                // 12.
                int byteLength = 4 * length;
                fixed (int* sourceAddress = item)
                {
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref int[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new int[length];
                int byteLength = 4 * length;
                fixed (int* targetAddress = item)
                {
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                // For {1, 2, 3} this returns 4 + 12 = 16, the full size of the record.
                return 4 + byteLength;
            }
            else
            {
                // An empty record yields null rather than an empty int array.
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<int> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 4 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Elements are written as 4-byte ints at the payload pointer the pool handed back.
                for (int i = 0; i < length; i++)
                    ((int*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<int> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<int>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((int*)sourceAddress)[i]);
                // Example: 100 ints consume 4 + 400 = 404 bytes.
                return 4 + 4 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region uint




        // Single

        public static int Serialize(uint item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref uint item)
        {
            item = dataPool.GetUnmanaged<uint>(offset);
            // A uint takes 4 bytes, so 4 are reported as consumed.
            return 4;
        }

        // Array

        public static unsafe int Serialize(uint[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Four bytes per element, so a 10-element array makes a 40-byte payload.
                int byteLength = 4 * length;
                fixed (uint* sourceAddress = item)
                {
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref uint[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                // When the length differs, the old array is dropped and a new one is sized from
                // the header count.
                if (item == null || item.Length != length)
                    item = new uint[length];
                int byteLength = 4 * length;
                fixed (uint* targetAddress = item)
                {
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<uint> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 4 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Each uint is stored through a uint* view at a 4-byte stride.
                for (int i = 0; i < length; i++)
                    ((uint*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<uint> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<uint>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((uint*)sourceAddress)[i]);
                // Example: 10 elements consume 44 bytes, which the caller adds to the offset to
                // reach the next record.
                return 4 + 4 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region long

        // Single

        public static int Serialize(long item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref long item)
        {
            item = dataPool.GetUnmanaged<long>(offset);
            // A long takes 8 bytes, so 8 are reported as consumed.
            return 8;
        }

        // Array

        public static unsafe int Serialize(long[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Eight bytes per element: 3 longs make a 24-byte payload.
                int byteLength = 8 * length;
                fixed (long* sourceAddress = item)
                {
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref long[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new long[length];
                // For 3 longs the copy moves 24 bytes, and the method returns 28.
                int byteLength = 8 * length;
                fixed (long* targetAddress = item)
                {
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<long> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 8 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Each long is stored through a long* view at an 8-byte stride.
                for (int i = 0; i < length; i++)
                    ((long*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<long> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<long>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((long*)sourceAddress)[i]);
                // Example: 2 elements consume 4 + 16 = 20 bytes.
                return 4 + 8 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region ulong




        // Single

        public static int Serialize(ulong item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref ulong item)
        {
            item = dataPool.GetUnmanaged<ulong>(offset);
            // A ulong takes 8 bytes, so 8 are reported as consumed.
            return 8;
        }

        // Array

        public static unsafe int Serialize(ulong[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Eight bytes per element, and the header holds only the element count.
                int byteLength = 8 * length;
                fixed (ulong* sourceAddress = item)
                {
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref ulong[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new ulong[length];
                int byteLength = 8 * length;
                fixed (ulong* targetAddress = item)
                {
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                // The header plus 8 bytes per element; 5 elements give 44.
                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<ulong> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 8 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Each ulong is written through a ulong* view, one 8-byte slot per element.
                for (int i = 0; i < length; i++)
                    ((ulong*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<ulong> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<ulong>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((ulong*)sourceAddress)[i]);
                // The bytes consumed are the header plus 8 per element, the same layout the array
                // overload reads.
                return 4 + 8 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region char

        // Single

        public static int Serialize(char item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref char item)
        {
            item = dataPool.GetUnmanaged<char>(offset);
            // A char is a 2-byte UTF-16 code unit, so 2 are reported as consumed.
            return 2;
        }

        // Array

        public static unsafe int Serialize(char[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Two bytes per char. The header holds the char count, unlike the string overload,
                // whose header holds the byte count, so a char[] record and a string record are
                // not read the same way.
                int byteLength = 2 * length;
                fixed (char* sourceAddress = item)
                {
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref char[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new char[length];
                int byteLength = 2 * length;
                fixed (char* targetAddress = item)
                {
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                // Example: 5 chars copy 10 bytes and return 14.
                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<char> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 2 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Each char is stored as its 2-byte code unit with no encoding step, so surrogate
                // halves are kept as they are.
                for (int i = 0; i < length; i++)
                    ((char*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<char> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<char>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((char*)sourceAddress)[i]);
                // Consumption is 4 plus 2 bytes per char, so 3 chars give 10.
                return 4 + 2 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region float




        // Single

        public static int Serialize(float item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref float item)
        {
            item = dataPool.GetUnmanaged<float>(offset);
            // A float takes 4 bytes, so 4 are reported as consumed.
            return 4;
        }

        // Array

        public static unsafe int Serialize(float[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Four bytes per element: 8 floats make a 32-byte payload.
                int byteLength = 4 * length;
                fixed (float* sourceAddress = item)
                {
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref float[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new float[length];
                int byteLength = 4 * length;
                fixed (float* targetAddress = item)
                {
                    // The bit patterns are copied unchanged with no conversion, so NaN and
                    // negative zero come back exactly as they were written.
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<float> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 4 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Each float is stored through a float* view at a 4-byte stride.
                for (int i = 0; i < length; i++)
                    ((float*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<float> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<float>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((float*)sourceAddress)[i]);
                // Example: 8 floats consume 4 + 32 = 36 bytes.
                return 4 + 4 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region double




        // Single

        public static int Serialize(double item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref double item)
        {
            item = dataPool.GetUnmanaged<double>(offset);
            // A double takes 8 bytes, so 8 are reported as consumed.
            return 8;
        }

        // Array

        public static unsafe int Serialize(double[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Eight bytes per element: 4 doubles make a 32-byte payload.
                int byteLength = 8 * length;
                fixed (double* sourceAddress = item)
                {
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref double[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new double[length];
                int byteLength = 8 * length;
                fixed (double* targetAddress = item)
                {
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                // For 4 doubles this returns 36, the header plus the payload.
                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<double> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 8 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Each double is stored through a double* view at an 8-byte stride.
                for (int i = 0; i < length; i++)
                    ((double*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<double> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<double>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((double*)sourceAddress)[i]);
                // The bytes consumed are 4 plus 8 per element, matching the array record's layout.
                return 4 + 8 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region decimal




        // Single

        public static int Serialize(decimal item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref decimal item)
        {
            item = dataPool.GetUnmanaged<decimal>(offset);
            // A decimal takes 16 bytes in memory, so 16 are reported as consumed.
            return 16;
        }

        // Array

        public static unsafe int Serialize(decimal[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // Example: 2 decimals make a 32-byte payload, with 2 in the header.
                int byteLength = 16 * length;
                fixed (decimal* sourceAddress = item)
                {
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref decimal[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new decimal[length];
                int byteLength = 16 * length;
                fixed (decimal* targetAddress = item)
                {
                    // The 16-byte in-memory form of each decimal is copied as it is, so scale and
                    // sign come back unchanged.
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                // For 2 decimals this returns 4 + 32 = 36.
                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<decimal> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 16 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Each decimal fills one 16-byte slot through a decimal* view.
                for (int i = 0; i < length; i++)
                    ((decimal*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<decimal> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<decimal>(length);
                for (int i = 0; i < length; i++)
                    item.Add(((decimal*)sourceAddress)[i]);
                // Consumption is 4 plus 16 per element, so 3 elements give 52.
                return 4 + 16 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region bool

        // Single

        public static int Serialize(bool item, RawDataPool dataPool)
        {
            return dataPool.AddUnmanaged(item);
        }

        public static int Deserialize(RawDataPool dataPool, int offset, ref bool item)
        {
            item = dataPool.GetUnmanaged<bool>(offset);
            // A bool takes one byte, so 1 is reported as consumed.
            return 1;
        }

        // Array

        public static unsafe int Serialize(bool[] item, RawDataPool dataPool)
        {
            if (item != null && item.Length != 0)
            {
                int length = item.Length;
                // One byte per bool, so the payload size equals the element count.
                int byteLength = 1 * length;
                fixed (bool* sourceAddress = item)
                {
                    // The bool array's bytes are copied exactly as they sit in memory.
                    return dataPool.AddWithHeader((byte*)sourceAddress, byteLength, (uint)length, copy: true);
                }
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref bool[] item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item == null || item.Length != length)
                    item = new bool[length];
                int byteLength = 1 * length;
                fixed (bool* targetAddress = item)
                {
                    // The array path copies bytes verbatim into the bool array, whereas the list
                    // path below turns each byte into a bool by comparing it with 0.
                    System.Buffer.MemoryCopy(sourceAddress, targetAddress, byteLength, byteLength);
                }

                return 4 + byteLength;
            }
            else
            {
                item = null;
                return 4;
            }
        }

        // List

        public static unsafe int Serialize(List<bool> item, RawDataPool dataPool)
        {
            if (item != null && item.Count > 0)
            {
                int length = item.Count;
                int byteLength = 1 * length;
                byte* tempTargetAddress;
                int startOffset = dataPool.AllocateWithHeader(byteLength, &tempTargetAddress, (uint)length, true);
                // Each element is written through a bool* view, one byte per value.
                for (int i = 0; i < length; i++)
                    ((bool*)tempTargetAddress)[i] = item[i];
                return startOffset;
            }

            return dataPool.AddWithHeader(null, 0, 0);
        }

        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref List<bool> item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                if (item != null)
                    item.Clear();
                else
                    item = new List<bool>(length);
                // Each byte is tested against 0 rather than reinterpreted, so any non-zero byte
                // becomes true.
                for (int i = 0; i < length; i++)
                    item.Add(sourceAddress[i] != 0);
                // The header plus one byte per element, so 6 bools consume 10 bytes.
                return 4 + 1 * length;
            }
            else
            {
                item?.Clear();
                return 4;
            }
        }
        #endregion
        #region string

        /// <summary>
        /// Writes a string as its raw UTF-16 code units after a header. Unlike the array overloads,
        /// the header holds the byte count rather than the character count. Example: "ab" has
        /// Length 2, so its payload is 4 bytes and the header stores 4.
        /// </summary>
        public static unsafe int Serialize(string item, RawDataPool dataPool)
        {
            if (item != null && item.Length > 0)
            {
                int length = 2 * item.Length;
                // fixed on a string gives a pointer to its first char, so the characters are
                // copied straight from the string without an intermediate array.
                fixed (char* sourceAddress = item)
                {
                    // The size and the header count are the same byte length here, which
                    // Deserialize relies on when it decodes.
                    return dataPool.AddWithHeader((byte*)sourceAddress, length, (uint)length, copy: true);
                }
            }

            // A null string and an empty string are both written as a count of 0.
            return dataPool.AddWithHeader(null, 0, 0);
        }

        /// <summary>
        /// Reads the header as a byte count and decodes that many payload bytes with
        /// Encoding.Unicode, which is UTF-16 little-endian. That matches the raw chars Serialize
        /// copied on a little-endian host. For "ab" the count is 4 and the method returns 8.
        /// </summary>
        public static unsafe int Deserialize(RawDataPool dataPool, int offset, ref string item)
        {
            int length;
            byte* sourceAddress = dataPool.GetPointerWithHeader(offset, (uint*)&length);
            if (length > 0)
            {
                // The length passed to GetString is in bytes, which is why Serialize stores bytes
                // rather than chars in the header.
                item = Encoding.Unicode.GetString(sourceAddress, length);
                return 4 + length;
            }
            else
            {
                // Both null and empty strings come back as null, never as an empty string.
                item = null;
                return 4;
            }
        }
        #endregion
    }
}
