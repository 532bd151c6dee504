/*
 * Identifies an item by type, modification state, template id and instance id, packed into eight
 * bytes in that order.
 */
using GameData.Serializer;

namespace GameData.Domains.Item
{
	public struct ItemKey : ISerializableGameData
	{
		public sbyte ItemType;
		public byte ModificationState;
		public short TemplateId;
		public int Id;

		public static readonly ItemKey Invalid = new ItemKey(-1, 0, -1, -1);

		public ItemKey(sbyte itemType, byte modificationState, short templateId, int id)
		{
			ItemType = itemType;
			ModificationState = modificationState;
			TemplateId = templateId;
			Id = id;
		}

		public bool IsValid()
		{
			// Only the type and the template are checked, and Id is ignored; Invalid fails on both
			// checks.
			return ItemType >= 0 && TemplateId >= 0;
		}

		public static unsafe explicit operator ulong(ItemKey key)
		{
			// The four fields fill exactly eight bytes with no padding, so the key's memory reads
			// as one ulong and the reverse cast rebuilds the same key.
			return *(ulong*)&key;
		}

		public static unsafe explicit operator ItemKey(ulong value)
		{
			return *(ItemKey*)&value;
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
			*(sbyte*)ptr = ItemType;
			ptr += 1;
			*(byte*)ptr = ModificationState;
			ptr += 1;
			*(short*)ptr = TemplateId;
			ptr += 2;
			*(int*)ptr = Id;
			ptr += 4;
			return 8;
		}

		public unsafe int Deserialize(byte* pData)
		{
			byte* ptr = pData;
			ItemType = *(sbyte*)ptr;
			ptr += 1;
			ModificationState = *(byte*)ptr;
			ptr += 1;
			TemplateId = *(short*)ptr;
			ptr += 2;
			Id = *(int*)ptr;
			ptr += 4;
			return 8;
		}
	}
}
