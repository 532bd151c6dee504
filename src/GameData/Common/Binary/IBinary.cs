/*
 * A byte block that copies ranges in and out through pointers at an offset, exposes its raw array,
 * and serializes its metadata.
 */
namespace GameData.Common.Binary
{
	public interface IBinary
	{
		int GetSize();

		unsafe void CopyTo(int offset, int size, byte* pDest);

		unsafe void Write(byte* pSrc, int offset, int size);

		void Clear();

		void EnsureCapacity(int capacity);

		byte[] GetRawData();

		void SetRawData(byte[] rawData);

		ushort GetSerializedFixedSizeOfMetadata();

		unsafe int SerializeMetadata(byte* pData);

		unsafe int DeserializeMetadata(byte* pData);
	}
}
