/*
 * Reads item template values by item type and template id. GetTemplate picks the config row from
 * the table for that type. GetValue reads a named public field from the row by reflection and
 * caches each field lookup per row type and column. The public getters wrap GetValue with a column
 * name and a fallback, while GetEquipmentType and GetCraftRequiredLifeSkillType add rules per type
 * on top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Config;

namespace GameData.Domains.Item
{
	/// <summary>
	/// An item template's values, read from its type's config table. The tables share the common
	/// item columns (Name, Grade, Icon, Desc, ...); a table without a column gives its default.
	/// </summary>
	public static partial class ItemTemplateHelper
	{
		/// <summary>
		/// Keyed by row type and column name; a column that a table lacks is cached as null, so
		/// later misses also skip the reflection lookup.
		/// </summary>
		private static readonly Dictionary<(Type, string), FieldInfo> _fields = new Dictionary<(Type, string), FieldInfo>();

		/// <summary>
		/// The config row of the template, null when the type has no table or the id no row.
		/// </summary>
		public static object GetTemplate(sbyte itemType, short templateId)
		{
			switch (itemType)
			{
			case ItemType.Weapon: return Weapon.Instance.GetItem(templateId);
			case ItemType.Armor: return Armor.Instance.GetItem(templateId);
			case ItemType.Accessory: return Accessory.Instance.GetItem(templateId);
			case ItemType.Clothing: return Clothing.Instance.GetItem(templateId);
			case ItemType.Carrier: return Carrier.Instance.GetItem(templateId);
			case ItemType.Material: return Material.Instance.GetItem(templateId);
			case ItemType.CraftTool: return CraftTool.Instance.GetItem(templateId);
			case ItemType.Food: return Food.Instance.GetItem(templateId);
			case ItemType.Medicine: return Medicine.Instance.GetItem(templateId);
			case ItemType.TeaWine: return TeaWine.Instance.GetItem(templateId);
			case ItemType.SkillBook: return SkillBook.Instance.GetItem(templateId);
			case ItemType.Cricket: return Cricket.Instance.GetItem(templateId);
			case ItemType.Misc: return Misc.Instance.GetItem(templateId);
			default: return null;
			}
		}

		/// <summary>
		/// Types outside 0 to 12 give an empty list rather than null, so callers can enumerate
		/// without a check.
		/// </summary>
		public static List<short> GetTemplateIds(sbyte itemType)
		{
			switch (itemType)
			{
			case ItemType.Weapon: return Weapon.Instance.GetAllKeys();
			case ItemType.Armor: return Armor.Instance.GetAllKeys();
			case ItemType.Accessory: return Accessory.Instance.GetAllKeys();
			case ItemType.Clothing: return Clothing.Instance.GetAllKeys();
			case ItemType.Carrier: return Carrier.Instance.GetAllKeys();
			case ItemType.Material: return Material.Instance.GetAllKeys();
			case ItemType.CraftTool: return CraftTool.Instance.GetAllKeys();
			case ItemType.Food: return Food.Instance.GetAllKeys();
			case ItemType.Medicine: return Medicine.Instance.GetAllKeys();
			case ItemType.TeaWine: return TeaWine.Instance.GetAllKeys();
			case ItemType.SkillBook: return SkillBook.Instance.GetAllKeys();
			case ItemType.Cricket: return Cricket.Instance.GetAllKeys();
			case ItemType.Misc: return Misc.Instance.GetAllKeys();
			default: return new List<short>();
			}
		}

		/// <summary>
		/// A missing row and a missing column both yield defaultValue; a value found with another
		/// type is converted, so a short 120 read as int gives 120.
		/// </summary>
		private static T GetValue<T>(sbyte itemType, short templateId, string column, T defaultValue)
		{
			object row = GetTemplate(itemType, templateId);
			if (row == null)
				return defaultValue;
			(Type, string) key = (row.GetType(), column);
			if (!_fields.TryGetValue(key, out FieldInfo field))
				_fields[key] = field = row.GetType().GetField(column, BindingFlags.Public | BindingFlags.Instance);
			if (field == null)
				return defaultValue;
			object value = field.GetValue(row);
			// Convert.ChangeType converts between primitive types and throws an OverflowException
			// when the value does not fit in T.
			return value is T typed ? typed : (T)Convert.ChangeType(value, typeof(T));
		}

		/// <summary>
		/// Name, Icon and Desc fall back to an empty string when the row or the column is missing.
		/// </summary>
		public static string GetName(sbyte itemType, short templateId) => GetValue(itemType, templateId, "Name", string.Empty);

		public static sbyte GetGrade(sbyte itemType, short templateId) => GetValue<sbyte>(itemType, templateId, "Grade", 0);

		public static string GetIcon(sbyte itemType, short templateId) => GetValue(itemType, templateId, "Icon", string.Empty);

		public static string GetDesc(sbyte itemType, short templateId) => GetValue(itemType, templateId, "Desc", string.Empty);

		/// <summary>
		/// -1 marks no subtype, and ItemSubType's list leaves such values out.
		/// </summary>
		public static short GetItemSubType(sbyte itemType, short templateId) => GetValue<short>(itemType, templateId, "ItemSubType", -1);

		public static int GetBasePrice(sbyte itemType, short templateId) => GetValue(itemType, templateId, "BasePrice", 0);

		public static short GetBaseMaxDurability(sbyte itemType, short templateId) => GetValue<short>(itemType, templateId, "MaxDurability", 0);

		public static bool IsTransferable(sbyte itemType, short templateId) => GetValue(itemType, templateId, "Transferable", true);

		/// <summary>
		/// Without a Stackable column, equipment types default to not stackable and all other types
		/// to stackable.
		/// </summary>
		public static bool IsStackable(sbyte itemType, short templateId) => GetValue(itemType, templateId, "Stackable", !ItemType.IsEquipmentItemType(itemType));

		public static bool IsRefinable(sbyte itemType, short templateId) => GetValue(itemType, templateId, "Refinable", false);

		public static bool IsPoisonable(sbyte itemType, short templateId) => GetValue(itemType, templateId, "Poisonable", false);

		public static sbyte GetConsumedFeatureMedals(sbyte itemType, short templateId) => GetValue<sbyte>(itemType, templateId, "ConsumedFeatureMedals", 0);

		/// <summary>
		/// The equipment slot kind of the template; accessories and clothing go by their type, a
		/// non-equipment item gives EquipmentType.None.
		/// </summary>
		public static sbyte GetEquipmentType(sbyte itemType, short templateId)
		{
			// Accessory and clothing return their fixed kind without reading the row; a carrier
			// reads its column but falls back to Carrier, and any other type falls back to None.
			switch (itemType)
			{
			case ItemType.Accessory: return GameData.Domains.Character.EquipmentType.Accessory;
			case ItemType.Clothing: return GameData.Domains.Character.EquipmentType.Clothing;
			case ItemType.Carrier: return GetValue(itemType, templateId, "EquipmentType", GameData.Domains.Character.EquipmentType.Carrier);
			default: return GetValue(itemType, templateId, "EquipmentType", GameData.Domains.Character.EquipmentType.None);
			}
		}

		/// <summary>
		/// The life skill that works the template: a material's or tool's own, otherwise that of the
		/// materials that make its make-subtype; -1 when none does.
		/// </summary>
		public static sbyte GetCraftRequiredLifeSkillType(sbyte itemType, short templateId)
		{
			// The lookup goes in order and stops at the first hit: the row's own skill column,
			// then the first entry of its skill list, then a search through the materials.
			sbyte own = GetValue<sbyte>(itemType, templateId, "RequiredLifeSkillType", -1);
			if (own >= 0)
				return own;
			// With no own value and a list column of { 3, 5 }, the result is 3; an empty list
			// moves on to the material search.
			List<sbyte> tools = GetValue<List<sbyte>>(itemType, templateId, "RequiredLifeSkillTypes", null);
			if (tools != null && tools.Count > 0)
				return tools[0];
			short makeSubType = GetValue<short>(itemType, templateId, "MakeItemSubType", -1);
			// Without a make-subtype there is nothing to match materials against.
			if (makeSubType < 0)
				return -1;
			// Materials are scanned in table order, so when several can craft the subtype the
			// first one's skill wins.
			foreach (MaterialItem material in Material.Instance)
			{
				if (material?.CraftableItemTypes == null)
					continue;
				foreach (short makeType in material.CraftableItemTypes)
				{
					// Each craftable make-type is looked up to see whether its subtypes include
					// the template's own; null rows and null lists are skipped.
					MakeItemTypeItem makeItemType = MakeItemType.Instance[makeType];
					if (makeItemType?.MakeItemSubTypes != null && makeItemType.MakeItemSubTypes.Contains(makeSubType))
						return material.RequiredLifeSkillType;
				}
			}
			return -1;
		}
	}
}
