/*
 * Holds one misc row whose Name and Desc come from "Misc_language" by index.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MiscItem
	{
		public readonly short TemplateId;
		public readonly short MaxUseDistance;
		public readonly string Name;
		public readonly sbyte Grade;
		public readonly string Icon;
		public readonly string Desc;

		/// <summary>
		/// Only TemplateId and MaxUseDistance are required. Omitted arguments give -1 lookup
		/// indexes, a Grade of 0 and a null Icon.
		/// </summary>
		public MiscItem(short arg0, short arg1, int arg2 = -1, sbyte arg3 = 0, string arg4 = null, int arg5 = -1)
		{
			TemplateId = arg0;
			MaxUseDistance = arg1;
			Name = LocalStringManager.GetConfig("Misc_language", arg2);
			Grade = arg3;
			Icon = arg4;
			Desc = LocalStringManager.GetConfig("Misc_language", arg5);
		}
	}
}
