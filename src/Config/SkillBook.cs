/*
 * Exposes the skill-book table via static Instance, keyed by each SkillBookItem's short
 * TemplateId.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class SkillBook : ConfigTable<SkillBookItem, short>, IConfigData
	{
		public static SkillBook Instance = new SkillBook();

		protected override short KeyOf(SkillBookItem item) => item.TemplateId;
	}
}
