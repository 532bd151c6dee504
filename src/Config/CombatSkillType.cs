/*
 * Table of CombatSkillTypeItem rows keyed by sbyte TemplateId, registered through its public
 * static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CombatSkillType : ConfigTable<CombatSkillTypeItem, sbyte>, IConfigData
	{
		public static CombatSkillType Instance = new CombatSkillType();

		protected override sbyte KeyOf(CombatSkillTypeItem item) => item.TemplateId;
	}
}
