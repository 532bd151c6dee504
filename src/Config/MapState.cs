/*
 * Table of MapStateItem rows keyed by sbyte TemplateId via the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class MapState : ConfigTable<MapStateItem, sbyte>, IConfigData
	{
		public static MapState Instance = new MapState();

		protected override sbyte KeyOf(MapStateItem item) => item.TemplateId;
	}
}
