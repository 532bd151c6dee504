using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class LifeSkillType : ConfigTable<LifeSkillTypeItem, sbyte>, IConfigData
	{
		public static LifeSkillType Instance = new LifeSkillType();

		protected override sbyte KeyOf(LifeSkillTypeItem item) => item.TemplateId;
	}
}
