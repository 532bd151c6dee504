/*
 * Gathers building earnings in six lists: collected items, resource amounts, recruit levels, shop
 * sold items, their earnings and fixed books. The lists are written one after another in a fixed
 * order. Each list is a ushort count followed by 8-byte elements (ItemKey or IntPair), and
 * ushort.MaxValue stands for a null list. Deserialize must read the lists in exactly the order
 * Serialize writes them, since nothing in the data says which list comes next.
 */
using System.Collections.Generic;
using GameData.Domains.Item;
using GameData.Serializer;
using GameData.Utilities;

namespace GameData.Domains.Building
{
	public class BuildingEarningsData : ISerializableGameData
	{
		public List<ItemKey> CollectionItemList = new List<ItemKey>();
		public List<IntPair> CollectionResourceList = new List<IntPair>();
		public List<IntPair> RecruitLevelList = new List<IntPair>();
		public List<ItemKey> ShopSoldItemList = new List<ItemKey>();
		public List<IntPair> ShopSoldItemEarnList = new List<IntPair>();
		public List<ItemKey> FixBookInfoList = new List<ItemKey>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		/// <summary>
		/// The sum counts 8 bytes per ItemKey and per IntPair, so it matches Serialize only while
		/// both types write 8 bytes each. Example: three collected items and five empty lists give
		/// 2 + 24 + 5 × 2 = 36 bytes.
		/// </summary>
		public int GetSerializedSize()
		{
			int size = 0;
			size += 2 + (CollectionItemList != null ? 8 * CollectionItemList.Count : 0);
			size += 2 + (CollectionResourceList != null ? 8 * CollectionResourceList.Count : 0);
			size += 2 + (RecruitLevelList != null ? 8 * RecruitLevelList.Count : 0);
			size += 2 + (ShopSoldItemList != null ? 8 * ShopSoldItemList.Count : 0);
			size += 2 + (ShopSoldItemEarnList != null ? 8 * ShopSoldItemEarnList.Count : 0);
			size += 2 + (FixBookInfoList != null ? 8 * FixBookInfoList.Count : 0);
			return size;
		}

		/// <summary>
		/// Each count is cast to ushort, and 65535 marks null, so every list must stay below 65535
		/// entries.
		/// </summary>
		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (CollectionItemList != null)
			{
				*(ushort*)ptr = (ushort)CollectionItemList.Count;
				ptr += 2;
				for (int i1 = 0; i1 < CollectionItemList.Count; i1++)
				{
					// Each element's Serialize returns its own length, which advances the cursor,
					// so the write position follows what the element actually wrote.
					ptr += CollectionItemList[i1].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				// A null list still takes two bytes, the marker just written.
				ptr += 2;
			}
			if (CollectionResourceList != null)
			{
				*(ushort*)ptr = (ushort)CollectionResourceList.Count;
				ptr += 2;
				for (int i2 = 0; i2 < CollectionResourceList.Count; i2++)
				{
					ptr += CollectionResourceList[i2].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			// Lists sit back to back with no gap, so an empty list is only its 2-byte zero count.
			if (RecruitLevelList != null)
			{
				*(ushort*)ptr = (ushort)RecruitLevelList.Count;
				ptr += 2;
				for (int i3 = 0; i3 < RecruitLevelList.Count; i3++)
				{
					ptr += RecruitLevelList[i3].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (ShopSoldItemList != null)
			{
				*(ushort*)ptr = (ushort)ShopSoldItemList.Count;
				ptr += 2;
				for (int i4 = 0; i4 < ShopSoldItemList.Count; i4++)
				{
					ptr += ShopSoldItemList[i4].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (ShopSoldItemEarnList != null)
			{
				*(ushort*)ptr = (ushort)ShopSoldItemEarnList.Count;
				ptr += 2;
				for (int i5 = 0; i5 < ShopSoldItemEarnList.Count; i5++)
				{
					ptr += ShopSoldItemEarnList[i5].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (FixBookInfoList != null)
			{
				*(ushort*)ptr = (ushort)FixBookInfoList.Count;
				ptr += 2;
				for (int i6 = 0; i6 < FixBookInfoList.Count; i6++)
				{
					ptr += FixBookInfoList[i6].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			return (int)(ptr - pData);
		}

		/// <summary>
		/// Reads the six lists back in the order they were written. A list that already exists is
		/// cleared and refilled, so other holders of that list see the new contents.
		/// </summary>
		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			int count7 = *(ushort*)ptr;
			ptr += 2;
			// The null marker sets the list to null and reads no elements for it, and the next
			// count follows directly.
			if (count7 == ushort.MaxValue)
				CollectionItemList = null;
			else
			{
				if (CollectionItemList == null)
					CollectionItemList = new List<ItemKey>(count7);
				else
					CollectionItemList.Clear();
				for (int i8 = 0; i8 < count7; i8++)
				{
					// Each element starts as default and is filled from the data before it is
					// added.
					ItemKey element9 = default;
					ptr += element9.Deserialize(ptr);
					CollectionItemList.Add(element9);
				}
			}
			int count10 = *(ushort*)ptr;
			ptr += 2;
			if (count10 == ushort.MaxValue)
				CollectionResourceList = null;
			else
			{
				if (CollectionResourceList == null)
					CollectionResourceList = new List<IntPair>(count10);
				else
					CollectionResourceList.Clear();
				for (int i11 = 0; i11 < count10; i11++)
				{
					IntPair element12 = default;
					ptr += element12.Deserialize(ptr);
					CollectionResourceList.Add(element12);
				}
			}
			int count13 = *(ushort*)ptr;
			ptr += 2;
			if (count13 == ushort.MaxValue)
				RecruitLevelList = null;
			else
			{
				if (RecruitLevelList == null)
					RecruitLevelList = new List<IntPair>(count13);
				else
					RecruitLevelList.Clear();
				for (int i14 = 0; i14 < count13; i14++)
				{
					IntPair element15 = default;
					ptr += element15.Deserialize(ptr);
					RecruitLevelList.Add(element15);
				}
			}
			int count16 = *(ushort*)ptr;
			ptr += 2;
			if (count16 == ushort.MaxValue)
				ShopSoldItemList = null;
			else
			{
				if (ShopSoldItemList == null)
					ShopSoldItemList = new List<ItemKey>(count16);
				else
					ShopSoldItemList.Clear();
				for (int i17 = 0; i17 < count16; i17++)
				{
					ItemKey element18 = default;
					ptr += element18.Deserialize(ptr);
					ShopSoldItemList.Add(element18);
				}
			}
			int count19 = *(ushort*)ptr;
			ptr += 2;
			if (count19 == ushort.MaxValue)
				ShopSoldItemEarnList = null;
			else
			{
				if (ShopSoldItemEarnList == null)
					ShopSoldItemEarnList = new List<IntPair>(count19);
				else
					ShopSoldItemEarnList.Clear();
				for (int i20 = 0; i20 < count19; i20++)
				{
					IntPair element21 = default;
					ptr += element21.Deserialize(ptr);
					ShopSoldItemEarnList.Add(element21);
				}
			}
			int count22 = *(ushort*)ptr;
			ptr += 2;
			if (count22 == ushort.MaxValue)
				FixBookInfoList = null;
			else
			{
				if (FixBookInfoList == null)
					FixBookInfoList = new List<ItemKey>(count22);
				else
					FixBookInfoList.Clear();
				for (int i23 = 0; i23 < count22; i23++)
				{
					ItemKey element24 = default;
					ptr += element24.Deserialize(ptr);
					FixBookInfoList.Add(element24);
				}
			}
			// The returned length is the number of bytes consumed, which lets a caller move past
			// this record.
			return (int)(ptr - pData);
		}
	}
}
