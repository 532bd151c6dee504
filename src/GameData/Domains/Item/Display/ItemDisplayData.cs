/*
 * Describes one item for display: its key, usage, amount, durability, worth, cricket parts, power,
 * poison and refining effects, and a list of requirement triples. Serialize and Deserialize walk
 * the fields in one fixed order through a cursor, hand the key and effect structs to their own
 * methods, and end with the optional requirement list. Clone copies that list so that a copy can
 * be edited on its own.
 */
using System.Collections.Generic;
using GameData.Serializer;

namespace GameData.Domains.Item.Display
{
	public class ItemDisplayData : ISerializableGameData
	{
		/// <summary>
		/// Starts as ItemKey.Invalid, so an unfilled instance fails IsValid.
		/// </summary>
		public ItemKey Key = ItemKey.Invalid;
		public sbyte UsingType;
		public int Amount;
		public short Durability;
		public short MaxDurability;
		public int Weight;
		public int Value;
		public int Price;
		public int SpecialArg;
		public short CricketColorId;
		public short CricketPartId;
		public short EquipCurrPower;
		public short EquipMaxPower;
		public PoisonEffects PoisonEffects;
		public RefiningEffects RefiningEffects;
		public List<(int, int, int)> Requirements;

		public bool IsSerializedSizeFixed()
		{
			return false;
		}

		public int GetSerializedSize()
		{
			// 72 fixed bytes: 41 for the key and the scalar fields, 21 for PoisonEffects and 10
			// for RefiningEffects.
			int size = 72;
			// The 2-byte count is always written, then 12 bytes per triple; two requirements give
			// 72 + 2 + 24 = 98.
			size += 2 + (Requirements != null ? 12 * Requirements.Count : 0);
			return size;
		}

		public unsafe int Serialize(byte* pData)
		{
			byte* ptr = pData;
			ptr += Key.Serialize(ptr);
			*(sbyte*)ptr = UsingType;
			ptr += 1;
			*(int*)ptr = Amount;
			ptr += 4;
			*(short*)ptr = Durability;
			ptr += 2;
			*(short*)ptr = MaxDurability;
			ptr += 2;
			*(int*)ptr = Weight;
			ptr += 4;
			*(int*)ptr = Value;
			ptr += 4;
			*(int*)ptr = Price;
			ptr += 4;
			*(int*)ptr = SpecialArg;
			ptr += 4;
			*(short*)ptr = CricketColorId;
			ptr += 2;
			*(short*)ptr = CricketPartId;
			ptr += 2;
			*(short*)ptr = EquipCurrPower;
			ptr += 2;
			*(short*)ptr = EquipMaxPower;
			ptr += 2;
			ptr += PoisonEffects.Serialize(ptr);
			ptr += RefiningEffects.Serialize(ptr);
			if (Requirements != null)
			{
				*(ushort*)ptr = (ushort)Requirements.Count;
				ptr += 2;
				for (int i1 = 0; i1 < Requirements.Count; i1++)
				{
					*(int*)ptr = Requirements[i1].Item1;
					ptr += 4;
					*(int*)ptr = Requirements[i1].Item2;
					ptr += 4;
					*(int*)ptr = Requirements[i1].Item3;
					ptr += 4;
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
			ptr += Key.Deserialize(ptr);
			UsingType = *(sbyte*)ptr;
			ptr += 1;
			Amount = *(int*)ptr;
			ptr += 4;
			Durability = *(short*)ptr;
			ptr += 2;
			MaxDurability = *(short*)ptr;
			ptr += 2;
			Weight = *(int*)ptr;
			ptr += 4;
			Value = *(int*)ptr;
			ptr += 4;
			Price = *(int*)ptr;
			ptr += 4;
			SpecialArg = *(int*)ptr;
			ptr += 4;
			CricketColorId = *(short*)ptr;
			ptr += 2;
			CricketPartId = *(short*)ptr;
			ptr += 2;
			EquipCurrPower = *(short*)ptr;
			ptr += 2;
			EquipMaxPower = *(short*)ptr;
			ptr += 2;
			ptr += PoisonEffects.Deserialize(ptr);
			ptr += RefiningEffects.Deserialize(ptr);
			int count2 = *(ushort*)ptr;
			ptr += 2;
			if (count2 == ushort.MaxValue)
				Requirements = null;
			else
			{
				// An existing list is cleared and refilled rather than replaced.
				if (Requirements == null)
					Requirements = new List<(int, int, int)>(count2);
				else
					Requirements.Clear();
				for (int i3 = 0; i3 < count2; i3++)
				{
					(int, int, int) element4 = default;
					int item5 = *(int*)ptr;
					ptr += 4;
					int item6 = *(int*)ptr;
					ptr += 4;
					int item7 = *(int*)ptr;
					ptr += 4;
					element4 = (item5, item6, item7);
					Requirements.Add(element4);
				}
			}
			return (int)(ptr - pData);
		}

		public ItemDisplayData Clone()
		{
			// MemberwiseClone copies the key and effect structs by value but the list only by
			// reference, so the list is copied here to keep the clone's requirements separate.
			ItemDisplayData clone = (ItemDisplayData)MemberwiseClone();
			if (Requirements != null)
				clone.Requirements = new List<(int, int, int)>(Requirements);
			return clone;
		}

		public ItemDisplayData Clone(int amount)
		{
			ItemDisplayData clone = Clone();
			// A negative amount keeps the copied Amount.
			if (amount >= 0)
				clone.Amount = amount;
			return clone;
		}

		/// <summary>
		/// The values UsingType takes.
		/// </summary>
		public static class ItemUsingType
		{
			public const sbyte Invalid = 0;
			public const sbyte Equiped = 1;
			public const sbyte Reading = 2;
		}
	}
}
