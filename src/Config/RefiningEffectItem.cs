/*
 * Holds one refining effect row with three enum types, one each for weapon, armor and accessory,
 * plus a separate sbyte array per category. All values are stored as passed, with no localization
 * or length checks.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class RefiningEffectItem
	{
		public readonly sbyte TemplateId;
		public readonly ERefiningEffectWeaponType WeaponType;
		public readonly ERefiningEffectArmorType ArmorType;
		public readonly ERefiningEffectAccessoryType AccessoryType;
		public readonly sbyte[] WeaponValues;
		public readonly sbyte[] ArmorValues;
		public readonly sbyte[] AccessoryValues;

		public RefiningEffectItem(sbyte arg0, ERefiningEffectWeaponType arg1, ERefiningEffectArmorType arg2, ERefiningEffectAccessoryType arg3, sbyte[] arg4, sbyte[] arg5, sbyte[] arg6)
		{
			TemplateId = arg0;
			WeaponType = arg1;
			ArmorType = arg2;
			AccessoryType = arg3;
			WeaponValues = arg4;
			ArmorValues = arg5;
			AccessoryValues = arg6;
		}
	}
}
