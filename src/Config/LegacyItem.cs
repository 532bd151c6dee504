/*
 * Holds one immutable legacy row built from nineteen positional arguments. Name and Desc are
 * looked up in "Legacy_language" by index, and every other argument is stored unchanged, including
 * the NeiliProportionOfFiveElements value and the two sbyte arrays.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Character;

namespace Config
{
	[Serializable]
	public class LegacyItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly sbyte Grade;
		public readonly short Cost;
		public readonly string Icon;
		public readonly string Desc;
		public readonly short AddFeature;
		public readonly short PropertyType;
		public readonly short PropertyValue;
		/// <summary>
		/// Its type comes from GameData.Domains.Character, which is why that using directive is
		/// present.
		/// </summary>
		public readonly NeiliProportionOfFiveElements NeiliProportion;
		public readonly short AddBuildingBlock;
		public readonly short BonusValue;
		public readonly short BonusChange;
		public readonly short BonusTargetA;
		public readonly short BonusTargetB;
		public readonly sbyte[] BonusTargetsA;
		public readonly short BonusTargetC;
		public readonly short BonusChance;
		public readonly sbyte[] BonusTargetsB;

		/// <summary>
		/// Argument order must match the field order exactly: several neighbouring arguments share
		/// the short type, so a swapped pair such as arg13 and arg14 compiles but fills the wrong
		/// field.
		/// </summary>
		public LegacyItem(short arg0, int arg1, sbyte arg2, short arg3, string arg4, int arg5, short arg6, short arg7, short arg8, NeiliProportionOfFiveElements arg9, short arg10, short arg11, short arg12, short arg13, short arg14, sbyte[] arg15, short arg16, short arg17, sbyte[] arg18)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("Legacy_language", arg1);
			Grade = arg2;
			Cost = arg3;
			Icon = arg4;
			Desc = LocalStringManager.GetConfig("Legacy_language", arg5);
			AddFeature = arg6;
			PropertyType = arg7;
			PropertyValue = arg8;
			NeiliProportion = arg9;
			AddBuildingBlock = arg10;
			BonusValue = arg11;
			BonusChange = arg12;
			BonusTargetA = arg13;
			BonusTargetB = arg14;
			BonusTargetsA = arg15;
			BonusTargetC = arg16;
			BonusChance = arg17;
			BonusTargetsB = arg18;
		}
	}
}
