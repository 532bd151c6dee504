/*
 * Table of CricketItem rows; each Init call replaces the previous list with a fresh load.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Cricket : ConfigTable<CricketItem, short>, IConfigData
	{
		public static Cricket Instance = new Cricket();

		protected override short KeyOf(CricketItem item) => item.TemplateId;
	}
}
