/*
 * Table of adventure config rows keyed by TemplateId, reached through one static instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Adventure : ConfigTable<AdventureItem, short>, IConfigData
	{
		public static Adventure Instance = new Adventure();

		protected override short KeyOf(AdventureItem item) => item.TemplateId;
	}
}
