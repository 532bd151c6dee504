/*
 * Destiny type row: only Name is localized from DestinyType_language, while Icon and Desc are kept
 * as raw short values, not looked up, beside a behavior range, a feature list and a grade array.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class DestinyTypeItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly short Icon;
		public readonly short[] BehaviorRange;
		public readonly short Desc;
		public readonly List<sbyte> Features;
		public readonly sbyte[] Grades;

		public DestinyTypeItem(sbyte arg0, int arg1, short arg2, short[] arg3, short arg4, List<sbyte> arg5, sbyte[] arg6)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("DestinyType_language", arg1);
			Icon = arg2;
			BehaviorRange = arg3;
			Desc = arg4;
			Features = arg5;
			Grades = arg6;
		}
	}
}
