/*
 * A growable, pinned byte buffer that hands out blocks by offset. Callers reserve space, write
 * through the returned pointer, and later read back by the same offset, optionally with a 4-byte
 * header in front of the block. Space is only appended; _size is the end of the data, and the
 * stream reading offset is just a stored cursor.
 */
using System;

namespace GameData.Utilities
{
	public class RawDataPool
	{
		private byte[] _data;
		private int _size;
		private int _streamReadingOffset;

		public RawDataPool(int capacity = 1024)
		{
			// The array is pinned, so a pointer into it stays valid as long as this array is the
			// current one. Capacity is at least 16.
			_data = GC.AllocateUninitializedArray<byte>(Math.Max(capacity, 16), true);
		}

		public int RawDataSize => _size;

		public int GetWritingOffset()
		{
			return _size;
		}

		public int GetWrittenDataSize(int offset)
		{
			return _size - offset;
		}

		public void SetStreamReadingOffset(int offset)
		{
			_streamReadingOffset = offset;
		}

		public int GetStreamReadingOffset()
		{
			return _streamReadingOffset;
		}

		/// <summary>
		/// A pointer into the current array. After Reserve grows the buffer, pointers taken earlier
		/// still point to the old array, so write through them before the next allocation.
		/// </summary>
		public unsafe byte* GetPointer(int offset)
		{
			fixed (byte* p = _data)
			{
				return p + offset;
			}
		}

		public unsafe byte* GetPointerWithHeader(int offset, uint* header)
		{
			// Reads the header from the first 4 bytes and returns a pointer to the data after it,
			// which is the layout AllocateWithHeader writes.
			byte* p = GetPointer(offset);
			*header = *(uint*)p;
			return p + 4;
		}

		public unsafe byte* GetPointerWithHeader(int offset, out uint header)
		{
			byte* p = GetPointer(offset);
			header = *(uint*)p;
			return p + 4;
		}

		public unsafe byte* GetPointerWithHeader(int offset, out int header)
		{
			byte* p = GetPointer(offset);
			header = *(int*)p;
			return p + 4;
		}

		public unsafe int Allocate(int size, byte** pData)
		{
			int offset = Reserve(size);
			*pData = GetPointer(offset);
			return offset;
		}

		public unsafe int Allocate(int size, out byte* pData)
		{
			int offset = Reserve(size);
			pData = GetPointer(offset);
			return offset;
		}

		public unsafe int AllocateWithHeader(int size, byte** pData, uint header, bool isFixedSize = true)
		{
			// The returned offset is that of the header, so GetPointerWithHeader with the same
			// offset gives back both the header and the data pointer.
			int offset = Reserve(4 + size);
			byte* p = GetPointer(offset);
			*(uint*)p = header;
			*pData = p + 4;
			return offset;
		}

		public unsafe int AllocateWithHeader(int size, out byte* pData, uint header, bool isFixedSize = true)
		{
			byte* p;
			int offset = AllocateWithHeader(size, &p, header, isFixedSize);
			pData = p;
			return offset;
		}

		public unsafe int AddWithHeader(byte* pSrc, int size, uint header, bool copy = true)
		{
			byte* p;
			int offset = AllocateWithHeader(size, &p, header);
			// Skips the copy for an empty block, so pSrc is not read when size is 0.
			if (size > 0)
				Buffer.MemoryCopy(pSrc, p, size, size);
			return offset;
		}

		public unsafe int AddUnmanaged<T>(T value) where T : unmanaged
		{
			int offset = Reserve(sizeof(T));
			*(T*)GetPointer(offset) = value;
			return offset;
		}

		public unsafe T GetUnmanaged<T>(int offset) where T : unmanaged
		{
			return *(T*)GetPointer(offset);
		}

		private int Reserve(int size)
		{
			if (size < 0)
				throw new ArgumentOutOfRangeException(nameof(size));
			int offset = _size;
			int required = offset + size;
			if (required > _data.Length)
			{
				// Grows to the larger of required and twice the length. Example: with length 1024,
				// _size 1000 and size 100, required is 1100 and the new length is 2048.
				byte[] data = GC.AllocateUninitializedArray<byte>(Math.Max(required, _data.Length * 2), true);
				Buffer.BlockCopy(_data, 0, data, 0, _size);
				_data = data;
			}
			// The array is allocated uninitialized, so each newly reserved block is zeroed here
			// before it is handed out.
			new Span<byte>(_data, offset, size).Clear();
			_size = required;
			return offset;
		}
	}
}
