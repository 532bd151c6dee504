/*
 * Table of MonthlyEventItem rows keyed by short TemplateId through the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class MonthlyEvent : ConfigTable<MonthlyEventItem, short>, IConfigData
	{
		public static MonthlyEvent Instance = new MonthlyEvent();

		protected override short KeyOf(MonthlyEventItem item) => item.TemplateId;
	}
}
