/*
 * Table of BuildingBlockItem rows keyed by short TemplateId, found by ConfigCollection through its
 * public static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class BuildingBlock : ConfigTable<BuildingBlockItem, short>, IConfigData
	{
		public static BuildingBlock Instance = new BuildingBlock();

		protected override short KeyOf(BuildingBlockItem item) => item.TemplateId;
	}
}
