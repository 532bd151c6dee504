/*
 * Table of MonthItem rows keyed by sbyte TemplateId via the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Month : ConfigTable<MonthItem, sbyte>, IConfigData
	{
		public static Month Instance = new Month();

		protected override sbyte KeyOf(MonthItem item) => item.TemplateId;
	}
}
