using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class ClothingItem
	{
		public readonly short TemplateId;
		public readonly sbyte ResourceType;
		/// <summary>The avatar cloth (AvatarData.ClothDisplayId) this clothing shows as; -1 none.</summary>
		public readonly short DisplayId;

		public ClothingItem(short arg0, sbyte arg1, short arg2 = -1)
		{
			TemplateId = arg0;
			ResourceType = arg1;
			DisplayId = arg2;
		}
	}
}
