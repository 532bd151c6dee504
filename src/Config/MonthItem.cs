/*
 * Holds one month row. Name and FiveElementsTypeDesc are both resolved from "Month_language" by
 * index, and FiveElementsType stays a raw sbyte.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MonthItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly sbyte FiveElementsType;
		public readonly string FiveElementsTypeDesc;

		public MonthItem(sbyte arg0, int arg1, sbyte arg2, int arg3)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("Month_language", arg1);
			FiveElementsType = arg2;
			FiveElementsTypeDesc = LocalStringManager.GetConfig("Month_language", arg3);
		}
	}
}
