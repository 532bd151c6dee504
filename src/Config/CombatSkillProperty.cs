/*
 * Table of CombatSkillPropertyItem rows keyed by sbyte TemplateId; GetAllKeys returns the keys in
 * list order.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CombatSkillProperty : ConfigTable<CombatSkillPropertyItem, sbyte>, IConfigData
	{
		public static CombatSkillProperty Instance = new CombatSkillProperty();

		protected override sbyte KeyOf(CombatSkillPropertyItem item) => item.TemplateId;
	}
}
