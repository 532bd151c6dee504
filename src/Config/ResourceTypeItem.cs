/*
 * Holds one resource type row. Name is looked up in "ResourceType_language" by index, and Icon and
 * LifeSkillType are kept as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class ResourceTypeItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string Icon;
		public readonly sbyte LifeSkillType;

		public ResourceTypeItem(sbyte arg0, int arg1, string arg2, sbyte arg3)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("ResourceType_language", arg1);
			Icon = arg2;
			LifeSkillType = arg3;
		}
	}
}
