/*
 * Maps short keys to adventure sites and writes them as a ushort count followed by one 14-byte
 * entry per site, made of a 2-byte key and the 12-byte site record. A count of ushort.MaxValue
 * stands for a null dictionary, so real counts must stay below 65535.
 */
using System;
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Adventure
{
	public class AreaAdventureData : ISerializableGameData
	{
		public Dictionary<short, AdventureSiteData> AdventureSites = new Dictionary<short, AdventureSiteData>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// Example: two sites take 2 + 2 × 14 = 30 bytes, and a null dictionary still takes the
			// 2-byte marker.
			size += 2 + (AdventureSites != null ? 14 * AdventureSites.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (AdventureSites != null)
			{
				*(ushort*)ptr = (ushort)AdventureSites.Count;
				ptr += 2;
				foreach (KeyValuePair<short, AdventureSiteData> pair1 in AdventureSites)
				{
					*(short*)ptr = pair1.Key;
					ptr += 2;
					if (pair1.Value != null)
						ptr += pair1.Value.Serialize(ptr);
					else
					{
						// A null site is written as 12 zero bytes, so reading it back yields a
						// site object with every field zero rather than null.
						new Span<byte>(ptr, 12).Clear();
						ptr += 12;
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
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				AdventureSites = null;
			else
			{
				// An existing dictionary is cleared and refilled rather than replaced.
				if (AdventureSites == null)
					AdventureSites = new Dictionary<short, AdventureSiteData>(count2);
				else
					AdventureSites.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					short key4 = default;
					key4 = *(short*)ptr;
					ptr += 2;
					AdventureSiteData value5 = default;
					if (value5 == null)
						value5 = new AdventureSiteData();
					ptr += value5.Deserialize(ptr);
					AdventureSites[key4] = value5;
				}
			}
			return (int)(ptr - pData);
		}
	}
}
