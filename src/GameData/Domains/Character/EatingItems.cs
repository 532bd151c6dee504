/*
 * Holds nine eating slots, each an item key with a duration, as a fixed 90-byte block: all nine
 * keys (72 bytes) first, then all nine durations (18 bytes). It also reports which slots are free.
 */
using GameData.Domains.Item;
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public struct EatingItems : ISerializableGameData
	{
		public unsafe fixed ulong ItemKeys[9];
		public unsafe fixed short Durations[9];

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 90;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i1 = 0; i1 < 9; i1++)
			{
				*(ulong*)ptr = ItemKeys[i1];
				ptr += 8;
			}
			for (int i2 = 0; i2 < 9; i2++)
			{
				*(short*)ptr = Durations[i2];
				ptr += 2;
			}
			return 90;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			for (int i3 = 0; i3 < 9; i3++)
			{
				ItemKeys[i3] = *(ulong*)ptr;
				ptr += 8;
			}
			for (int i4 = 0; i4 < 9; i4++)
			{
				Durations[i4] = *(short*)ptr;
				ptr += 2;
			}
			return 90;
		}

		public unsafe int GetAvailableEatingSlot(int maxCount)
		{
			// Only the first min(maxCount, 9) slots are checked, and a slot is free when its key
			// is not valid. With maxCount 3 and slots 0 and 1 filled the result is 2; with no free
			// slot it is -1.
			for (int i = 0; i < maxCount && i < 9; i++)
			{
				if (!((ItemKey)ItemKeys[i]).IsValid())
					return i;
			}
			return -1;
		}

		public unsafe int GetAvailableEatingSlotsCount(int maxCount)
		{
			int count = 0;
			for (int i = 0; i < maxCount && i < 9; i++)
			{
				if (!((ItemKey)ItemKeys[i]).IsValid())
					count++;
			}
			return count;
		}
	}
}
