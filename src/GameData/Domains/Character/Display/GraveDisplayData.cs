/*
 * Lays out a grave for display as a fixed 36-byte record: id, the 20-byte name block, location,
 * durability, death date and two zeroed bytes at the end.
 */
using System;
using GameData.Domains.Map;
using GameData.Serializer;

namespace GameData.Domains.Character.Display
{
	public class GraveDisplayData : ISerializableGameData
	{
		public int Id;
		public NameRelatedData NameRelatedData;
		public Location Location;
		public short Durability;
		public int DeathDate;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 36;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = Id;
			ptr += 4;
			ptr += NameRelatedData.Serialize(ptr);
			ptr += Location.Serialize(ptr);
			*(short*)ptr = Durability;
			ptr += 2;
			*(int*)ptr = DeathDate;
			ptr += 4;
			// The other parts take 4 + 20 + 2 + 4 + 2 = 32 bytes, so the record stays at 36 only
			// while Location writes 4; Deserialize skips the padding by returning 36.
			new Span<byte>(ptr, 2).Clear();
			return 36;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			Id = *(int*)ptr;
			ptr += 4;
			ptr += NameRelatedData.Deserialize(ptr);
			ptr += Location.Deserialize(ptr);
			Durability = *(short*)ptr;
			ptr += 2;
			DeathDate = *(int*)ptr;
			ptr += 4;
			return 36;
		}
	}
}
