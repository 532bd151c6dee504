/*
 * Records a kidnapped character's id, the rope item's key, the kidnap date and a resistance value
 * as a fixed 20-byte record, in that order.
 */
using System;
using GameData.Domains.Item;
using GameData.Serializer;

namespace GameData.Domains.Character
{
	public class KidnappedCharacter : ISerializableGameData
	{
		public int CharId;
		public ItemKey RopeItemKey;
		public int KidnapDate;
		public sbyte Resistance;

		public bool IsSerializedSizeFixed()
		{
			return true;
		}

		public int GetSerializedSize()
		{
			return 20;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			*(int*)ptr = CharId;
			ptr += 4;
			ptr += RopeItemKey.Serialize(ptr);
			*(int*)ptr = KidnapDate;
			ptr += 4;
			*(sbyte*)ptr = Resistance;
			ptr += 1;
			// Three zero bytes pad the record out to 20 bytes. Deserialize does not read them, but
			// its return of 20 moves the caller past them.
			new Span<byte>(ptr, 3).Clear();
			return 20;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			CharId = *(int*)ptr;
			ptr += 4;
			ptr += RopeItemKey.Deserialize(ptr);
			KidnapDate = *(int*)ptr;
			ptr += 4;
			Resistance = *(sbyte*)ptr;
			ptr += 1;
			return 20;
		}
	}
}
