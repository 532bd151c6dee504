/*
 * One armour config row: item identity and flags, durability, weight, value and price, equipment
 * stats, required properties, avoid, penetration-resist and injury factors, and model layers. The
 * constructor copies its 33 positional arguments in declared order, so the row data must follow
 * that order; inserting a field shifts every later argument.
 */
using System;
using System.Collections.Generic;
using Config.ConfigCells.Character;
using GameData.Domains.Character;

namespace Config
{
	[Serializable]
	public class ArmorItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly sbyte ItemType;
		public readonly short ItemSubType;
		public readonly sbyte Grade;
		public readonly string Icon;
		public readonly string Desc;
		public readonly bool Transferable;
		public readonly bool Stackable;
		public readonly bool Wagerable;
		public readonly bool Refinable;
		public readonly bool Poisonable;
		public readonly bool Repairable;
		public readonly short MaxDurability;
		public readonly int BaseWeight;
		public readonly int BaseValue;
		public readonly int BasePrice;
		public readonly sbyte HappinessChange;
		public readonly int FavorabilityChange;
		public readonly sbyte DropRate;
		public readonly sbyte ResourceType;
		public readonly short PreservationDuration;
		public readonly short MakeItemSubType;
		public readonly sbyte EquipmentType;
		public readonly short EquipmentEffectId;
		public readonly short EquipmentAttack;
		public readonly short EquipmentDefense;
		/// <summary>
		/// The list object passed in is stored itself, not copied, as are ModelLayers.
		/// </summary>
		public readonly List<PropertyAndValue> RequiredCharacterProperties;
		public readonly HitOrAvoidShorts AvoidFactors;
		public readonly OuterAndInnerShorts PenetrationResists;
		public readonly OuterAndInnerShorts InjuryFactors;
		public readonly short RelatedItemId;
		public readonly List<string> ModelLayers;

		public ArmorItem(short arg0, int arg1, sbyte arg2, short arg3, sbyte arg4, string arg5, int arg6, bool arg7, bool arg8, bool arg9, bool arg10, bool arg11, bool arg12, short arg13, int arg14, int arg15, int arg16, sbyte arg17, int arg18, sbyte arg19, sbyte arg20, short arg21, short arg22, sbyte arg23, short arg24, short arg25, short arg26, List<PropertyAndValue> arg27, HitOrAvoidShorts arg28, OuterAndInnerShorts arg29, OuterAndInnerShorts arg30, short arg31, List<string> arg32)
		{
			TemplateId = arg0;
			// Name and Desc are looked up once, when the row is built, from ids in Armor_language;
			// the stored strings do not change afterwards.
			Name = LocalStringManager.GetConfig("Armor_language", arg1);
			ItemType = arg2;
			ItemSubType = arg3;
			Grade = arg4;
			Icon = arg5;
			Desc = LocalStringManager.GetConfig("Armor_language", arg6);
			Transferable = arg7;
			Stackable = arg8;
			Wagerable = arg9;
			Refinable = arg10;
			Poisonable = arg11;
			Repairable = arg12;
			MaxDurability = arg13;
			BaseWeight = arg14;
			BaseValue = arg15;
			BasePrice = arg16;
			HappinessChange = arg17;
			FavorabilityChange = arg18;
			DropRate = arg19;
			ResourceType = arg20;
			PreservationDuration = arg21;
			MakeItemSubType = arg22;
			EquipmentType = arg23;
			EquipmentEffectId = arg24;
			EquipmentAttack = arg25;
			EquipmentDefense = arg26;
			RequiredCharacterProperties = arg27;
			AvoidFactors = arg28;
			PenetrationResists = arg29;
			InjuryFactors = arg30;
			RelatedItemId = arg31;
			ModelLayers = arg32;
		}
	}
}
