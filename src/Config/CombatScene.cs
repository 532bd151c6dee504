/*
 * Table of CombatSceneItem rows; the indexer throws for ids outside the list, unlike GetItem.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CombatScene : ConfigTable<CombatSceneItem, short>, IConfigData
	{
		public static CombatScene Instance = new CombatScene();

		protected override short KeyOf(CombatSceneItem item) => item.TemplateId;
	}
}
