/*
 * Holds one notification row: Desc is resolved from "InstantNotification_language" by index, and
 * Parameters keeps the caller's string array.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class InstantNotificationItem
	{
		public readonly short TemplateId;
		public readonly string Desc;
		public readonly string[] Parameters;

		public InstantNotificationItem(short arg0, int arg1, string[] arg2)
		{
			TemplateId = arg0;
			Desc = LocalStringManager.GetConfig("InstantNotification_language", arg1);
			Parameters = arg2;
		}
	}
}
