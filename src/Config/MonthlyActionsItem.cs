using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MonthlyActionsItem
	{
		public readonly short TemplateId;
		public readonly string Name;

		public MonthlyActionsItem(short arg0, int arg1)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("MonthlyActions_language", arg1);
		}
	}
}
