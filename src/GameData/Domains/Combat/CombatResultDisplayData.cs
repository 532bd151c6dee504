/*
 * Carries a combat's rewards: experience, resource amounts and a list of item display entries.
 * They are serialized as Exp (4 bytes), the 32-byte ResourceInts, then a ushort item count in
 * which 65535 marks a null list.
 */
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Domains.Item.Display;
using GameData.Serializer;

namespace GameData.Domains.Combat
{
	public class CombatResultDisplayData : ISerializableGameData
	{
		public int Exp;
		public ResourceInts Resource;
		public List<ItemDisplayData> ItemList = new List<ItemDisplayData>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// The 36 is Exp plus ResourceInts, and each item adds a 4-byte length prefix and its
			// own size. Two 30-byte items give 36 + 2 + 34 + 34 = 106.
			int size = 36;
			size += 2;
			if (ItemList != null)
			{
				for (int i1 = 0; i1 < ItemList.Count; i1++)
				{
					size += 4 + (ItemList[i1] != null ? ItemList[i1].GetSerializedSize() : 0);
				}
			}
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = Exp;
			ptr += 4;
			ptr += Resource.Serialize(ptr);
			if (ItemList != null)
			{
				*(ushort*)ptr = (ushort)ItemList.Count;
				ptr += 2;
				for (int i2 = 0; i2 < ItemList.Count; i2++)
				{
					if (ItemList[i2] != null)
					{
						// The length slot is filled in after the item is written, since only then
						// is its size known. A null item is written as just a zero length.
						byte* pSize = ptr;
						ptr += 4;
						int size = ItemList[i2].Serialize(ptr);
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
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			Exp = *(int*)ptr;
			ptr += 4;
			ptr += Resource.Deserialize(ptr);
			int count3 = *(ushort*)ptr;
			ptr += 2;
			if (count3 == ushort.MaxValue)
				ItemList = null;
			else
			{
				if (ItemList == null)
					ItemList = new List<ItemDisplayData>(count3);
				else
					ItemList.Clear();
				for (int i4 = 0; i4 < count3; i4++)
				{
					ItemDisplayData element5 = null;
					int size6 = *(int*)ptr;
					ptr += 4;
					if (size6 > 0)
					{
						if (element5 == null)
							element5 = new ItemDisplayData();
						// The item's own return value is not used; the pointer moves by the stored
						// length. A stored length of zero or less gives a null entry.
						element5.Deserialize(ptr);
						ptr += size6;
					}
					else
						element5 = null;
					ItemList.Add(element5);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
