/*
 * Holds one weapon row as 48 readonly fields, filled in declaration order from arg0 to arg47. Only
 * Name and Desc are derived, each looked up by int key in the Weapon_language table. Everything
 * else, including the PoisonsAndLevels and HitOrAvoidShorts values and the five lists, is stored
 * as passed. The lists are held by reference, so readonly stops a field from being reassigned but
 * not the list it points to from being changed.
 */
using System;
using System.Collections.Generic;
using Config.ConfigCells.Character;
using GameData.Domains.Character;
using GameData.Domains.Item;

namespace Config
{
	[Serializable]
	public class WeaponItem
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
		/// <summary>
		/// FavorabilityChange is an int, while HappinessChange beside it is an sbyte limited to
		/// -128 to 127.
		/// </summary>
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
		/// Keeps whatever PoisonsAndLevels value the caller builds; HitFactors is handled the same
		/// way, and neither gets a default here.
		/// </summary>
		public readonly PoisonsAndLevels InnatePoisons;
		public readonly List<PropertyAndValue> RequiredCharacterProperties;
		public readonly sbyte PursueAttackFactor;
		public readonly string CombatPictureL;
		public readonly string CombatPictureR;
		public readonly List<string> HitSounds;
		public readonly List<string> WhooshSounds;
		public readonly bool CanChangeTrick;
		public readonly List<sbyte> Tricks;
		/// <summary>
		/// Each entry is a TrickDistanceAdjust, a class with no fields. The list can only record
		/// how many entries there are and which are null.
		/// </summary>
		public readonly List<TrickDistanceAdjust> TrickDistanceAdjusts;
		public readonly bool NeedArrow;
		public readonly bool IsThrow;
		public readonly sbyte AttackRange;
		public readonly sbyte AttackPreparePointCost;
		public readonly short MinDistance;
		public readonly short MaxDistance;
		public readonly HitOrAvoidShorts HitFactors;
		public readonly short Penetration;
		public readonly short StanceIncrement;
		public readonly sbyte DefaultInnerRatio;
		public readonly sbyte InnerRatioAdjustRange;

		/// <summary>
		/// arg5 is a plain string for Icon but arg6 is an int key for Desc, so these neighbouring
		/// arguments differ in type. Likewise arg1 is a key, while arg30 and arg31 are picture
		/// strings taken as is.
		/// </summary>
		public WeaponItem(short arg0, int arg1, sbyte arg2, short arg3, sbyte arg4, string arg5, int arg6, bool arg7, bool arg8, bool arg9, bool arg10, bool arg11, bool arg12, short arg13, int arg14, int arg15, int arg16, sbyte arg17, int arg18, sbyte arg19, sbyte arg20, short arg21, short arg22, sbyte arg23, short arg24, short arg25, short arg26, PoisonsAndLevels arg27, List<PropertyAndValue> arg28, sbyte arg29, string arg30, string arg31, List<string> arg32, List<string> arg33, bool arg34, List<sbyte> arg35, List<TrickDistanceAdjust> arg36, bool arg37, bool arg38, sbyte arg39, sbyte arg40, short arg41, short arg42, HitOrAvoidShorts arg43, short arg44, short arg45, sbyte arg46, sbyte arg47)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("Weapon_language", arg1);
			ItemType = arg2;
			ItemSubType = arg3;
			Grade = arg4;
			Icon = arg5;
			Desc = LocalStringManager.GetConfig("Weapon_language", arg6);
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
			InnatePoisons = arg27;
			RequiredCharacterProperties = arg28;
			PursueAttackFactor = arg29;
			CombatPictureL = arg30;
			CombatPictureR = arg31;
			HitSounds = arg32;
			WhooshSounds = arg33;
			CanChangeTrick = arg34;
			Tricks = arg35;
			TrickDistanceAdjusts = arg36;
			NeedArrow = arg37;
			IsThrow = arg38;
			AttackRange = arg39;
			AttackPreparePointCost = arg40;
			MinDistance = arg41;
			MaxDistance = arg42;
			HitFactors = arg43;
			Penetration = arg44;
			StanceIncrement = arg45;
			DefaultInnerRatio = arg46;
			InnerRatioAdjustRange = arg47;
		}
	}
}
