/*
 * Table of MapBlockItem rows keyed by short TemplateId via the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class MapBlock : ConfigTable<MapBlockItem, short>, IConfigData
	{
		public static MapBlock Instance = new MapBlock();

		protected override short KeyOf(MapBlockItem item) => item.TemplateId;
	}
}
