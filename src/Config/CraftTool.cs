/*
 * Table of CraftToolItem rows keyed by short TemplateId, read from CraftTool.json when present.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CraftTool : ConfigTable<CraftToolItem, short>, IConfigData
	{
		public static CraftTool Instance = new CraftTool();

		protected override short KeyOf(CraftToolItem item) => item.TemplateId;
	}
}
