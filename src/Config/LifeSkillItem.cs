/*
 * Holds one life skill row. Name and Desc are resolved from "LifeSkill_language" by index, while
 * the grade, type, book id, page list and unlock entries are stored as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class LifeSkillItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly sbyte Grade;
		public readonly string Desc;
		public readonly sbyte Type;
		public readonly sbyte InheritAttainmentAdiitionRate;
		public readonly short SkillBookId;
		public readonly List<byte> PerfectPages;
		public readonly short MaxAttainmentBonus;
		/// <summary>
		/// Each LifeSkillPageUnlockItem already carries its resolved unlock type and id list, and
		/// the list itself is kept by reference.
		/// </summary>
		public readonly List<LifeSkillPageUnlockItem> UnlockItems;

		public LifeSkillItem(short arg0, int arg1, sbyte arg2, int arg3, sbyte arg4, sbyte arg5, short arg6, List<byte> arg7, short arg8, List<LifeSkillPageUnlockItem> arg9)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("LifeSkill_language", arg1);
			Grade = arg2;
			Desc = LocalStringManager.GetConfig("LifeSkill_language", arg3);
			Type = arg4;
			InheritAttainmentAdiitionRate = arg5;
			SkillBookId = arg6;
			PerfectPages = arg7;
			MaxAttainmentBonus = arg8;
			UnlockItems = arg9;
		}
	}
}
