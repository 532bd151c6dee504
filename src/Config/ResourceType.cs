/*
 * Table of ResourceTypeItem rows keyed by sbyte TemplateId via the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class ResourceType : ConfigTable<ResourceTypeItem, sbyte>, IConfigData
	{
		public static ResourceType Instance = new ResourceType();

		protected override sbyte KeyOf(ResourceTypeItem item) => item.TemplateId;
	}
}
