/*
 * Table of MerchantItem rows keyed by short TemplateId via the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Merchant : ConfigTable<MerchantItem, short>, IConfigData
	{
		public static Merchant Instance = new Merchant();

		protected override short KeyOf(MerchantItem item) => item.TemplateId;
	}
}
