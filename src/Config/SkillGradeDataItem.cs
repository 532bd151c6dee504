/*
 * Keeps one per-grade row of skill requirements and costs, copied from seven arguments by
 * position. TemplateId and Grade are separate sbyte fields filled from arg0 and arg1, so code must
 * not treat one as the other.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class SkillGradeDataItem
	{
		public readonly sbyte TemplateId;
		public readonly sbyte Grade;
		public readonly short PracticeQualificationRequirement;
		public readonly short BreakoutCost;
		public readonly short ReadQualificationRequirement;
		public readonly short ExpCost;
		public readonly sbyte ClearBreakPlateCd;

		public SkillGradeDataItem(sbyte arg0, sbyte arg1, short arg2, short arg3, short arg4, short arg5, sbyte arg6)
		{
			TemplateId = arg0;
			Grade = arg1;
			PracticeQualificationRequirement = arg2;
			BreakoutCost = arg3;
			ReadQualificationRequirement = arg4;
			ExpCost = arg5;
			ClearBreakPlateCd = arg6;
		}
	}
}
