/*
 * Holds one life-skill combat effect row with an sbyte key. Name and Desc come from
 * "LifeSkillCombatEffect_language" by index, and the rest is stored as given.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class LifeSkillCombatEffectItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly sbyte BaseAmount;
		public readonly sbyte[] BehaviorTypeAmounts;
		public readonly sbyte[] BehaviorTypeProbs;
		/// <summary>
		/// The constructor checks no lengths, so BehaviorTypeAmounts, BehaviorTypeProbs and
		/// SubEffectParameters can differ in size.
		/// </summary>
		public readonly ELifeSkillCombatEffectSubEffect SubEffect;
		public readonly sbyte[] SubEffectParameters;

		public LifeSkillCombatEffectItem(sbyte arg0, int arg1, int arg2, sbyte arg3, sbyte[] arg4, sbyte[] arg5, ELifeSkillCombatEffectSubEffect arg6, sbyte[] arg7)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("LifeSkillCombatEffect_language", arg1);
			Desc = LocalStringManager.GetConfig("LifeSkillCombatEffect_language", arg2);
			BaseAmount = arg3;
			BehaviorTypeAmounts = arg4;
			BehaviorTypeProbs = arg5;
			SubEffect = arg6;
			SubEffectParameters = arg7;
		}
	}
}
