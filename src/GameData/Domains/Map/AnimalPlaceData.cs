/*
 * Maps block ids to animal character template ids and packs the map into bytes. Pairs are written
 * as a 2-byte count followed by 2-byte key and value pairs. A null map is written as the count
 * ushort.MaxValue. Deserialize refills the existing dictionary when one is present.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Map
{
	public class AnimalPlaceData : ISerializableGameData
	{
		public Dictionary<short, short> BlockAnimalCharacterTemplateIds = new Dictionary<short, short>();

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			int size = 0;
			// Each pair is two shorts, so it takes 4 bytes. Five pairs take 2 + 20 = 22 bytes.
			size += 2 + (BlockAnimalCharacterTemplateIds != null ? 4 * BlockAnimalCharacterTemplateIds.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			if (BlockAnimalCharacterTemplateIds != null)
			{
				*(ushort*)ptr = (ushort)BlockAnimalCharacterTemplateIds.Count;
				ptr += 2;
				// Pairs come out in dictionary enumeration order. Readers depend only on the pairs
				// themselves, not on their order.
				foreach (KeyValuePair<short, short> pair1 in BlockAnimalCharacterTemplateIds)
				{
					*(short*)ptr = pair1.Key;
					ptr += 2;
					*(short*)ptr = pair1.Value;
					ptr += 2;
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
			// The ushort.MaxValue count stands for a null map, which Serialize writes.
			if (count2 == ushort.MaxValue)
				BlockAnimalCharacterTemplateIds = null;
			else
			{
				if (BlockAnimalCharacterTemplateIds == null)
					BlockAnimalCharacterTemplateIds = new Dictionary<short, short>(count2);
				else
					BlockAnimalCharacterTemplateIds.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					short key4 = default;
					key4 = *(short*)ptr;
					ptr += 2;
					short value5 = default;
					value5 = *(short*)ptr;
					ptr += 2;
					// The indexer is used rather than Add, so a repeated key in the data keeps its
					// last value instead of throwing.
					BlockAnimalCharacterTemplateIds[key4] = value5;
				}
			}
			return (int)(ptr - pData);
		}
	}
}
