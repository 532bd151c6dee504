/*
 * Two ints written as a fixed 8-byte record: First at offset 0, then Second at offset 4.
 */
using GameData.Serializer;

namespace GameData.Utilities
{
	public struct IntPair : ISerializableGameData
	{
		public int First;
		public int Second;

		public IntPair(int first, int second)
		{
			First = first;
			Second = second;
		}

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 8;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = First;
			ptr += 4;
			*(int*)ptr = Second;
			ptr += 4;
			// The size is constant, matching GetSerializedSize and IsSerializedSizeFixed.
			return 8;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			First = *(int*)ptr;
			ptr += 4;
			Second = *(int*)ptr;
			ptr += 4;
			return 8;
		}
	}
}
