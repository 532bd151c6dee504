/*
 * Immutable pair of a short TemplateId and an sbyte MerchantType, each set once in the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MerchantItem
	{
		public readonly short TemplateId;
		public readonly sbyte MerchantType;

		public MerchantItem(short arg0, sbyte arg1)
		{
			TemplateId = arg0;
			MerchantType = arg1;
		}
	}
}
