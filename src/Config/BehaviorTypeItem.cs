/*
 * Pairs an sbyte TemplateId with an icon string, both stored exactly as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class BehaviorTypeItem
	{
		public readonly sbyte TemplateId;
		public readonly string Icon;

		public BehaviorTypeItem(sbyte arg0, string arg1)
		{
			TemplateId = arg0;
			Icon = arg1;
		}
	}
}
