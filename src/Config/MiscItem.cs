using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MiscItem
	{
		public readonly short TemplateId;
		public readonly short MaxUseDistance;

		public MiscItem(short arg0, short arg1)
		{
			TemplateId = arg0;
			MaxUseDistance = arg1;
		}
	}
}
