/*
 * Stores one break-plate row: its sbyte TemplateId key and the short CostExp, fixed at
 * construction.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class SkillBreakPlateItem
	{
		public readonly sbyte TemplateId;
		public readonly short CostExp;

		public SkillBreakPlateItem(sbyte arg0, short arg1)
		{
			TemplateId = arg0;
			CostExp = arg1;
		}
	}
}
