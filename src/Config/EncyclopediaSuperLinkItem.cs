/*
 * Link target in the encyclopedia: volume name, page path, tip type and tip string arguments, all
 * stored as given, with no TemplateId field.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class EncyclopediaSuperLinkItem
	{
		public readonly string VolName;
		public readonly string PagePath;
		public readonly string TipType;
		public readonly string[] TipStringArgArray;

		public EncyclopediaSuperLinkItem(string arg0, string arg1, string arg2, string[] arg3)
		{
			VolName = arg0;
			PagePath = arg1;
			TipType = arg2;
			TipStringArgArray = arg3;
		}
	}
}
