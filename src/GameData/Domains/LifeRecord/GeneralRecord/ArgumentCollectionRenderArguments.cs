/*
 * Carries name data for the characters, locations and settlements shown in rendered records, and
 * packs it into a byte buffer. Each of the three lists is written as a 2-byte count followed by
 * its elements. A null list is written as the count ushort.MaxValue, so a list must hold fewer
 * than 65535 elements. Deserialize reads the lists back in the same order: characters, locations,
 * settlements.
 */
using System.Collections.Generic;
using GameData.Domains.Character.Display;
using GameData.Domains.Map;
using GameData.Domains.Organization.Display;
using GameData.Serializer;

namespace GameData.Domains.LifeRecord.GeneralRecord
{
	public class ArgumentCollectionRenderArguments : ISerializableGameData
	{
		public List<NameAndLifeRelatedData> CharacterNameData = new List<NameAndLifeRelatedData>();
		public List<LocationNameRelatedData> LocationNameData = new List<LocationNameRelatedData>();
		public List<SettlementNameRelatedData> SettlementNameData = new List<SettlementNameRelatedData>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// Each list costs 2 bytes for its count plus a fixed size per element: 24, 8 or 4
			// bytes. For example, 3 characters, 0 locations and a null settlement list give (2 +
			// 72) + 2 + 2 = 78.
			size += 2 + (CharacterNameData != null ? 24 * CharacterNameData.Count : 0);
			size += 2 + (LocationNameData != null ? 8 * LocationNameData.Count : 0);
			size += 2 + (SettlementNameData != null ? 4 * SettlementNameData.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			// A null list writes only the ushort.MaxValue count and no elements.
			if (CharacterNameData != null)
			{
				*(ushort*)ptr = (ushort)CharacterNameData.Count;
				ptr += 2;
				for (int i1 = 0; i1 < CharacterNameData.Count; i1++)
				{
					ptr += CharacterNameData[i1].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (LocationNameData != null)
			{
				*(ushort*)ptr = (ushort)LocationNameData.Count;
				ptr += 2;
				for (int i2 = 0; i2 < LocationNameData.Count; i2++)
				{
					ptr += LocationNameData[i2].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			if (SettlementNameData != null)
			{
				*(ushort*)ptr = (ushort)SettlementNameData.Count;
				ptr += 2;
				for (int i3 = 0; i3 < SettlementNameData.Count; i3++)
				{
					ptr += SettlementNameData[i3].Serialize(ptr);
				}
			}
			else
			{
				*(ushort*)ptr = ushort.MaxValue;
				ptr += 2;
			}
			// The return value is the number of bytes written, which lets a caller step past this
			// object in a larger buffer.
			return (int)(ptr - pData);
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			int count4 = *(ushort*)ptr;
			ptr += 2;
			// The ushort.MaxValue count restores null. Any other count, including 0, gives a list.
			if (count4 == ushort.MaxValue)
				CharacterNameData = null;
			else
			{
				// An existing list is cleared and refilled rather than replaced, so anyone holding
				// the old list reference sees the new contents.
				if (CharacterNameData == null)
					CharacterNameData = new List<NameAndLifeRelatedData>(count4);
				else
					CharacterNameData.Clear();
				for (int i5 = 0; i5 < count4; i5++)
				{
					NameAndLifeRelatedData element6 = default;
					ptr += element6.Deserialize(ptr);
					CharacterNameData.Add(element6);
				}
			}
			int count7 = *(ushort*)ptr;
			ptr += 2;
			if (count7 == ushort.MaxValue)
				LocationNameData = null;
			else
			{
				if (LocationNameData == null)
					LocationNameData = new List<LocationNameRelatedData>(count7);
				else
					LocationNameData.Clear();
				for (int i8 = 0; i8 < count7; i8++)
				{
					LocationNameRelatedData element9 = default;
					ptr += element9.Deserialize(ptr);
					LocationNameData.Add(element9);
				}
			}
			int count10 = *(ushort*)ptr;
			ptr += 2;
			if (count10 == ushort.MaxValue)
				SettlementNameData = null;
			else
			{
				if (SettlementNameData == null)
					SettlementNameData = new List<SettlementNameRelatedData>(count10);
				else
					SettlementNameData.Clear();
				for (int i11 = 0; i11 < count10; i11++)
				{
					SettlementNameRelatedData element12 = default;
					ptr += element12.Deserialize(ptr);
					SettlementNameData.Add(element12);
				}
			}
			return (int)(ptr - pData);
		}
	}
}
