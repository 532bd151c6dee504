/*
 * Immutable row for one combat skill: a localized name, type, grade, sect and element codes, a
 * book id, gone-mad injury settings, animation and particle asset names, and a bounce distance.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class CombatSkillItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly sbyte Type;
		public readonly sbyte Grade;
		public readonly sbyte EquipType;
		public readonly sbyte SectId;
		public readonly string Icon;
		public readonly sbyte FiveElements;
		public readonly sbyte PracticeType;
		public readonly short BookId;
		/// <summary>
		/// The passed list is kept by reference, so later changes to it show through this readonly
		/// field.
		/// </summary>
		public readonly List<sbyte> GoneMadInjuredPart;
		public readonly bool GoneMadInnerInjury;
		public readonly short GoneMadInjuryValue;
		public readonly sbyte InheritAttainmentAdiitionRate;
		public readonly string AssetFileName;
		public readonly string CastAnimation;
		public readonly string PrepareAnimation;
		public readonly string DefendAnimation;
		public readonly string FightBackAnimation;
		public readonly string DefendParticle;
		public readonly string PlayerCastBossSkillAni;
		public readonly string PlayerCastBossSkillPrepareAni;
		public readonly short BounceDistance;

		/// <summary>
		/// All twenty-three parameters are required and only Name is transformed, looked up in
		/// CombatSkill_language by arg1; every other argument is stored as passed, so a ConfigRows
		/// JSON row needs every column in this order.
		/// </summary>
		public CombatSkillItem(short arg0, int arg1, sbyte arg2, sbyte arg3, sbyte arg4, sbyte arg5, string arg6, sbyte arg7, sbyte arg8, short arg9, List<sbyte> arg10, bool arg11, short arg12, sbyte arg13, string arg14, string arg15, string arg16, string arg17, string arg18, string arg19, string arg20, string arg21, short arg22)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("CombatSkill_language", arg1);
			Type = arg2;
			Grade = arg3;
			EquipType = arg4;
			SectId = arg5;
			Icon = arg6;
			FiveElements = arg7;
			PracticeType = arg8;
			BookId = arg9;
			GoneMadInjuredPart = arg10;
			GoneMadInnerInjury = arg11;
			GoneMadInjuryValue = arg12;
			InheritAttainmentAdiitionRate = arg13;
			AssetFileName = arg14;
			CastAnimation = arg15;
			PrepareAnimation = arg16;
			DefendAnimation = arg17;
			FightBackAnimation = arg18;
			DefendParticle = arg19;
			PlayerCastBossSkillAni = arg20;
			PlayerCastBossSkillPrepareAni = arg21;
			BounceDistance = arg22;
		}
	}
}
