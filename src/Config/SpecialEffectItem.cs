/*
 * Describes one special effect. Name and the three description arrays are localized from the
 * SpecialEffect_language table at construction. DamageType, AffectingRange, RelatedId and
 * ClassName are stored as given.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class SpecialEffectItem
	{
		public readonly short TemplateId;
		public readonly sbyte DamageType;
		public readonly sbyte AffectingRange;
		public readonly short RelatedId;
		public readonly string Name;
		public readonly string[] ShortDesc;
		public readonly string[] Desc;
		public readonly string[] PlayerCastBossSkillDesc;
		public readonly string ClassName;

		public SpecialEffectItem(short arg0, sbyte arg1, sbyte arg2, short arg3, int arg4, int[] arg5, int[] arg6, int[] arg7, string arg8)
		{
			TemplateId = arg0;
			DamageType = arg1;
			AffectingRange = arg2;
			RelatedId = arg3;
			Name = LocalStringManager.GetConfig("SpecialEffect_language", arg4);
			// A null key array becomes an empty string array, so the three description fields are
			// never null. Each key maps to one string in the same order, so keys {4, 9} give two
			// strings.
			ShortDesc = Array.ConvertAll(arg5 ?? Array.Empty<int>(), key => LocalStringManager.GetConfig("SpecialEffect_language", key));
			Desc = Array.ConvertAll(arg6 ?? Array.Empty<int>(), key => LocalStringManager.GetConfig("SpecialEffect_language", key));
			PlayerCastBossSkillDesc = Array.ConvertAll(arg7 ?? Array.Empty<int>(), key => LocalStringManager.GetConfig("SpecialEffect_language", key));
			ClassName = arg8;
		}
	}
}
