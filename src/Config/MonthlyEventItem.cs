/*
 * Holds one monthly event row. Name and Desc are looked up in "MonthlyEvent_language" by index,
 * while Icon, Event and Parameters keep the raw strings passed, and Type arrives already as
 * EMonthlyEventType.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MonthlyEventItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly string Icon;
		public readonly EMonthlyEventType Type;
		public readonly string Event;
		public readonly string[] Parameters;

		public MonthlyEventItem(short arg0, int arg1, int arg2, string arg3, EMonthlyEventType arg4, string arg5, string[] arg6)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("MonthlyEvent_language", arg1);
			Desc = LocalStringManager.GetConfig("MonthlyEvent_language", arg2);
			Icon = arg3;
			Type = arg4;
			Event = arg5;
			Parameters = arg6;
		}
	}
}
