/*
 * Exposes the skill break-plate table via static Instance, keyed by each item's sbyte TemplateId.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class SkillBreakPlate : ConfigTable<SkillBreakPlateItem, sbyte>, IConfigData
	{
		public static SkillBreakPlate Instance = new SkillBreakPlate();

		protected override sbyte KeyOf(SkillBreakPlateItem item) => item.TemplateId;
	}
}
