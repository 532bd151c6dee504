/*
 * Table of adventure terrain config rows keyed by TemplateId, reached through one static instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class AdventureTerrain : ConfigTable<AdventureTerrainItem, short>, IConfigData
	{
		public static AdventureTerrain Instance = new AdventureTerrain();

		protected override short KeyOf(AdventureTerrainItem item) => item.TemplateId;
	}
}
