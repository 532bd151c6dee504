using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AccessoryItem
	{
		public readonly short TemplateId;
		public readonly sbyte ResourceType;

		public AccessoryItem(short arg0, sbyte arg1)
		{
			TemplateId = arg0;
			ResourceType = arg1;
		}
	}
}
