/*
 * Keeps one break-grid row: a short TemplateId and five BreakGrid lists, one per field suffix
 * (Just, Kind, Even, Rebel, Egoistic). The lists are filled from arg1 to arg5 in that order and
 * kept by reference.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class SkillBreakGridListItem
	{
		public readonly short TemplateId;
		public readonly List<BreakGrid> BreakGridListJust;
		public readonly List<BreakGrid> BreakGridListKind;
		public readonly List<BreakGrid> BreakGridListEven;
		public readonly List<BreakGrid> BreakGridListRebel;
		public readonly List<BreakGrid> BreakGridListEgoistic;

		public SkillBreakGridListItem(short arg0, List<BreakGrid> arg1, List<BreakGrid> arg2, List<BreakGrid> arg3, List<BreakGrid> arg4, List<BreakGrid> arg5)
		{
			TemplateId = arg0;
			BreakGridListJust = arg1;
			BreakGridListKind = arg2;
			BreakGridListEven = arg3;
			BreakGridListRebel = arg4;
			BreakGridListEgoistic = arg5;
		}
	}
}
