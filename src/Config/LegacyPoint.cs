/*
 * Table of LegacyPointItem rows behind the static Instance, keyed by short TemplateId.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class LegacyPoint : ConfigTable<LegacyPointItem, short>, IConfigData
	{
		public static LegacyPoint Instance = new LegacyPoint();

		protected override short KeyOf(LegacyPointItem item) => item.TemplateId;
	}
}
