/*
 * Table of accessory config rows keyed by TemplateId, reached through one static instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Accessory : ConfigTable<AccessoryItem, short>, IConfigData
	{
		public static Accessory Instance = new Accessory();

		protected override short KeyOf(AccessoryItem item) => item.TemplateId;
	}
}
