/*
 * Holds one merchant type row. Name is looked up in "MerchantType_language" by index, and
 * CaravanAvatar is kept as the raw string passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MerchantTypeItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string CaravanAvatar;

		public MerchantTypeItem(sbyte arg0, int arg1, string arg2)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("MerchantType_language", arg1);
			CaravanAvatar = arg2;
		}
	}
}
