/*
 * Holds one material row. Name and Desc are looked up in "Material_language" by index, and the
 * remaining values are stored as given.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MaterialItem
	{
		public readonly short TemplateId;
		public readonly sbyte Grade;
		public readonly sbyte RequiredLifeSkillType;
		public readonly sbyte RefiningEffect;
		public readonly List<short> CraftableItemTypes;
		public readonly string Name;
		public readonly string Icon;
		public readonly string Desc;

		/// <summary>
		/// The last three arguments are optional. When they are omitted, -1 is passed to the
		/// lookups for Name and Desc, and Icon stays null.
		/// </summary>
		public MaterialItem(short arg0, sbyte arg1, sbyte arg2, sbyte arg3, List<short> arg4, int arg5 = -1, string arg6 = null, int arg7 = -1)
		{
			TemplateId = arg0;
			Grade = arg1;
			RequiredLifeSkillType = arg2;
			RefiningEffect = arg3;
			CraftableItemTypes = arg4;
			Name = LocalStringManager.GetConfig("Material_language", arg5);
			Icon = arg6;
			Desc = LocalStringManager.GetConfig("Material_language", arg7);
		}
	}
}
