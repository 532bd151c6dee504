/*
 * Table of CarrierItem rows keyed by TemplateId; Init leaves it empty when no Carrier.json exists.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Carrier : ConfigTable<CarrierItem, short>, IConfigData
	{
		public static Carrier Instance = new Carrier();

		protected override short KeyOf(CarrierItem item) => item.TemplateId;
	}
}
