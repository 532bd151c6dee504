/*
 * Holds one neili type row built from twenty-four positional arguments. Name and Desc are looked
 * up in "NeiliType_language" by index, and every other value, including the HitOrAvoidShorts,
 * OuterAndInnerShorts and PoisonShorts values from GameData.Domains.Character, is stored unchanged
 * with no range or length checks.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Character;

namespace Config
{
	[Serializable]
	public class NeiliTypeItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly sbyte FiveElements;
		public readonly sbyte[] FiveElementsChange;
		public readonly sbyte Group;
		/// <summary>
		/// HitFactors and AvoidFactors share the HitOrAvoidShorts type, and Penetrations,
		/// PenetrationResists and RecoveryOfStanceAndBreath share OuterAndInnerShorts, so swapping
		/// same-typed arguments compiles but puts values in the wrong field.
		/// </summary>
		public readonly HitOrAvoidShorts HitFactors;
		public readonly OuterAndInnerShorts Penetrations;
		public readonly HitOrAvoidShorts AvoidFactors;
		public readonly OuterAndInnerShorts PenetrationResists;
		public readonly OuterAndInnerShorts RecoveryOfStanceAndBreath;
		public readonly short MoveSpeed;
		public readonly short RecoveryOfFlaw;
		public readonly short CastSpeed;
		public readonly short RecoveryOfBlockedAcupoint;
		public readonly short WeaponSwitchSpeed;
		public readonly short AttackSpeed;
		public readonly short InnerRatio;
		public readonly short RecoveryOfQiDisorder;
		public readonly PoisonShorts PoisonResists;
		public readonly sbyte Rank;
		/// <summary>
		/// QiDisorderRange and MapPos are short arrays held by reference, and nothing here checks
		/// their length.
		/// </summary>
		public readonly short[] QiDisorderRange;
		public readonly short ConflictValue;
		public readonly short[] MapPos;

		public NeiliTypeItem(sbyte arg0, int arg1, int arg2, sbyte arg3, sbyte[] arg4, sbyte arg5, HitOrAvoidShorts arg6, OuterAndInnerShorts arg7, HitOrAvoidShorts arg8, OuterAndInnerShorts arg9, OuterAndInnerShorts arg10, short arg11, short arg12, short arg13, short arg14, short arg15, short arg16, short arg17, short arg18, PoisonShorts arg19, sbyte arg20, short[] arg21, short arg22, short[] arg23)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("NeiliType_language", arg1);
			Desc = LocalStringManager.GetConfig("NeiliType_language", arg2);
			FiveElements = arg3;
			FiveElementsChange = arg4;
			Group = arg5;
			HitFactors = arg6;
			Penetrations = arg7;
			AvoidFactors = arg8;
			PenetrationResists = arg9;
			RecoveryOfStanceAndBreath = arg10;
			// arg11 through arg18 are eight shorts in a row, so their position is the only thing
			// tying each one to its field.
			MoveSpeed = arg11;
			RecoveryOfFlaw = arg12;
			CastSpeed = arg13;
			RecoveryOfBlockedAcupoint = arg14;
			WeaponSwitchSpeed = arg15;
			AttackSpeed = arg16;
			InnerRatio = arg17;
			RecoveryOfQiDisorder = arg18;
			PoisonResists = arg19;
			Rank = arg20;
			QiDisorderRange = arg21;
			ConflictValue = arg22;
			MapPos = arg23;
		}
	}
}
