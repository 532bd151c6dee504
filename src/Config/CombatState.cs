/*
 * Table of CombatStateItem rows keyed by short TemplateId, loaded by Init from CombatState.json.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CombatState : ConfigTable<CombatStateItem, short>, IConfigData
	{
		public static CombatState Instance = new CombatState();

		protected override short KeyOf(CombatStateItem item) => item.TemplateId;
	}
}
