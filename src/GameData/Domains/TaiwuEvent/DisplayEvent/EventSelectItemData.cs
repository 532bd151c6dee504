/*
 * Holds the items an event lets the player pick from and how many to pick, copied to and from a
 * raw buffer. The list is a ushort count, then per item an int size and that many bytes, with a
 * size of 0 marking a null item; SelectCount follows as an int.
 */
using System.Collections.Generic;
using GameData.Domains.Item.Display;
using GameData.Serializer;

namespace GameData.Domains.TaiwuEvent.DisplayEvent
{
	public class EventSelectItemData : ISerializableGameData
	{
		public List<ItemDisplayData> CanSelectItemList = new List<ItemDisplayData>();
		public int SelectCount;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// 4 is SelectCount and 2 is the list count; each entry adds its own 4-byte size
			// prefix.
			int size = 4;
			size += 2;
			if (CanSelectItemList != null)
			{
				for (int i1 = 0; i1 < CanSelectItemList.Count; i1++)
				{
					size += 4 + (CanSelectItemList[i1] != null ? CanSelectItemList[i1].GetSerializedSize() : 0);
				}
			}
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (CanSelectItemList != null)
			{
				*(ushort*)ptr = (ushort)CanSelectItemList.Count;
				ptr += 2;
				for (int i2 = 0; i2 < CanSelectItemList.Count; i2++)
				{
					if (CanSelectItemList[i2] != null)
					{
						// The size slot is reserved first and filled in once the item reports how
						// many bytes it wrote.
						byte* pSize = ptr;
						ptr += 4;
						int size = CanSelectItemList[i2].Serialize(ptr);
						*(int*)pSize = size;
						ptr += size;
					}
					else
					{
						*(int*)ptr = 0;
						ptr += 4;
					}
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			*(int*)ptr = SelectCount;
			ptr += 4;
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			int count3 = *(ushort*)ptr;
			ptr += 2;
			if (count3 == ushort.MaxValue)
				CanSelectItemList = null;
			else
			{
				if (CanSelectItemList == null)
					CanSelectItemList = new List<ItemDisplayData>(count3);
				else
					CanSelectItemList.Clear();
				for (int i4 = 0; i4 < count3; i4++)
				{
					ItemDisplayData element5 = null;
					int size6 = *(int*)ptr;
					ptr += 4;
					if (size6 > 0)
					{
						if (element5 == null)
							element5 = new ItemDisplayData();
						element5.Deserialize(ptr);
						// The pointer advances by the stored size, not by what Deserialize
						// returns.
						ptr += size6;
					}
					else
						element5 = null;
					CanSelectItemList.Add(element5);
				}
			}
			SelectCount = *(int*)ptr;
			ptr += 4;
			return (int)(ptr - pData);
		}
	}
}
