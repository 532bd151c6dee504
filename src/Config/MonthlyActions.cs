/*
 * Table of MonthlyActionsItem rows, keyed by short TemplateId through the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class MonthlyActions : ConfigTable<MonthlyActionsItem, short>, IConfigData
	{
		public static MonthlyActions Instance = new MonthlyActions();

		protected override short KeyOf(MonthlyActionsItem item) => item.TemplateId;
	}
}
