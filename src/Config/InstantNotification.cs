/*
 * Table of InstantNotificationItem rows, reached through the shared static Instance and keyed by
 * each row's short TemplateId.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class InstantNotification : ConfigTable<InstantNotificationItem, short>, IConfigData
	{
		public static InstantNotification Instance = new InstantNotification();

		protected override short KeyOf(InstantNotificationItem item) => item.TemplateId;
	}
}
