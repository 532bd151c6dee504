/*
 * Table of CombatConfigItem rows keyed by short TemplateId; its enumerator also yields null rows.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CombatConfig : ConfigTable<CombatConfigItem, short>, IConfigData
	{
		public static CombatConfig Instance = new CombatConfig();

		protected override short KeyOf(CombatConfigItem item) => item.TemplateId;
	}
}
