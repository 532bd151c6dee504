/*
 * Table of MerchantTypeItem rows, keyed by sbyte TemplateId through the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class MerchantType : ConfigTable<MerchantTypeItem, sbyte>, IConfigData
	{
		public static MerchantType Instance = new MerchantType();

		protected override sbyte KeyOf(MerchantTypeItem item) => item.TemplateId;
	}
}
