/*
 * One age-effect config row: skill qualification values for average, precocious and late-blooming
 * growth, main attribute growth and limit, and health and fertility changes. The constructor
 * copies its eight arguments, in order, into these fields.
 */
using System;
using System.Collections.Generic;
using GameData.Domains.Character;

namespace Config
{
	[Serializable]
	public class AgeEffectItem
	{
		public readonly sbyte TemplateId;
		public readonly sbyte SkillQualificationAverage;
		public readonly sbyte SkillQualificationPrecocious;
		public readonly sbyte SkillQualificationLateBlooming;
		public readonly MainAttributes MainAttributesGrowth;
		public readonly MainAttributes MainAttributesLimit;
		public readonly short HealthChange;
		public readonly short FertilityChange;

		public AgeEffectItem(sbyte arg0, sbyte arg1, sbyte arg2, sbyte arg3, MainAttributes arg4, MainAttributes arg5, short arg6, short arg7)
		{
			TemplateId = arg0;
			SkillQualificationAverage = arg1;
			SkillQualificationPrecocious = arg2;
			SkillQualificationLateBlooming = arg3;
			MainAttributesGrowth = arg4;
			MainAttributesLimit = arg5;
			HealthChange = arg6;
			FertilityChange = arg7;
		}
	}
}
