/*
 * Table of MonthlyNotificationItem rows, keyed by short TemplateId and reached through the static
 * Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class MonthlyNotification : ConfigTable<MonthlyNotificationItem, short>, IConfigData
	{
		public static MonthlyNotification Instance = new MonthlyNotification();

		protected override short KeyOf(MonthlyNotificationItem item) => item.TemplateId;
	}
}
