/*
 * Holds one monthly notification row. Name and Desc come from "MonthlyNotification_language" by
 * index, while Icon and Parameters are raw strings.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MonthlyNotificationItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly string Icon;
		public readonly string[] Parameters;
		/// <summary>
		/// An sbyte list kept by reference; the constructor does not check its entries against the
		/// length of Parameters.
		/// </summary>
		public readonly List<sbyte> MergeableParameters;

		public MonthlyNotificationItem(short arg0, int arg1, int arg2, string arg3, string[] arg4, List<sbyte> arg5)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("MonthlyNotification_language", arg1);
			Desc = LocalStringManager.GetConfig("MonthlyNotification_language", arg2);
			Icon = arg3;
			Parameters = arg4;
			MergeableParameters = arg5;
		}
	}
}
