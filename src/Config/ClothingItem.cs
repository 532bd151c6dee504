using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class ClothingItem
	{
		public readonly short TemplateId;
		public readonly sbyte ResourceType;

		public ClothingItem(short arg0, sbyte arg1)
		{
			TemplateId = arg0;
			ResourceType = arg1;
		}
	}
}
