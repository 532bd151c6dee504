/*
 * Table of BossItem rows keyed by TemplateId; GetAllKeys skips null rows in its list.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Boss : ConfigTable<BossItem, sbyte>, IConfigData
	{
		public static Boss Instance = new Boss();

		protected override sbyte KeyOf(BossItem item) => item.TemplateId;
	}
}
