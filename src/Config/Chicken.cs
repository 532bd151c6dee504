/*
 * Table of ChickenItem rows; Count includes the null rows the JSON may hold for ids without a row.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Chicken : ConfigTable<ChickenItem, short>, IConfigData
	{
		public static Chicken Instance = new Chicken();

		protected override short KeyOf(ChickenItem item) => item.TemplateId;
	}
}
