/*
 * One accessory config row. Name and Desc are resolved from integer ids in Accessory_language when
 * the row is built; when a row gives no id, -1 is used. The other fields are copied from the
 * arguments as given.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AccessoryItem
	{
		public readonly short TemplateId;
		public readonly sbyte ResourceType;
		public readonly string Name;
		public readonly sbyte Grade;
		public readonly string Icon;
		public readonly string Desc;

		public AccessoryItem(short arg0, sbyte arg1, int arg2 = -1, sbyte arg3 = 0, string arg4 = null, int arg5 = -1)
		{
			TemplateId = arg0;
			ResourceType = arg1;
			Name = LocalStringManager.GetConfig("Accessory_language", arg2);
			Grade = arg3;
			Icon = arg4;
			Desc = LocalStringManager.GetConfig("Accessory_language", arg5);
		}
	}
}
