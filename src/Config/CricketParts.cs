/*
 * Table of CricketPartsItem rows keyed by TemplateId; ids index list positions directly.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CricketParts : ConfigTable<CricketPartsItem, short>, IConfigData
	{
		public static CricketParts Instance = new CricketParts();

		protected override short KeyOf(CricketPartsItem item) => item.TemplateId;
	}
}
