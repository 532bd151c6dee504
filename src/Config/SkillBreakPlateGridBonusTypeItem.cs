/*
 * Defines one grid bonus type. Name comes from looking up int key arg1 in the
 * SkillBreakPlateGridBonusType_language table. The character and combat-skill PropertyAndValue
 * arrays are kept as passed.
 */
using System;
using System.Collections.Generic;
using Config.ConfigCells.Character;

namespace Config
{
	[Serializable]
	public class SkillBreakPlateGridBonusTypeItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly PropertyAndValue[] CharacterPropertyBonusList;
		public readonly PropertyAndValue[] CombatSkillPropertyBonusList;

		public SkillBreakPlateGridBonusTypeItem(short arg0, int arg1, PropertyAndValue[] arg2, PropertyAndValue[] arg3)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("SkillBreakPlateGridBonusType_language", arg1);
			CharacterPropertyBonusList = arg2;
			CombatSkillPropertyBonusList = arg3;
		}
	}
}
