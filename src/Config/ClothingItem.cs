/*
 * Clothing row in which only TemplateId and ResourceType are required.
 */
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
		public readonly string Name;
		public readonly sbyte Grade;
		public readonly string Icon;
		public readonly string Desc;

		/// <summary>
		/// Every later parameter is optional, so a row [id, resourceType] is valid: DisplayId -1,
		/// Grade 0, Icon null, and Name and Desc looked up with key -1.
		/// </summary>
		public ClothingItem(short arg0, sbyte arg1, short arg2 = -1, int arg3 = -1, sbyte arg4 = 0, string arg5 = null, int arg6 = -1)
		{
			TemplateId = arg0;
			ResourceType = arg1;
			DisplayId = arg2;
			Name = LocalStringManager.GetConfig("Clothing_language", arg3);
			Grade = arg4;
			Icon = arg5;
			Desc = LocalStringManager.GetConfig("Clothing_language", arg6);
		}
	}
}
