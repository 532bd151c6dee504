using System;
using System.Collections.Generic;

namespace DisplayConfig
{
	[Serializable]
	public class PersonalityItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly string Icon;

		public PersonalityItem(sbyte arg0, int arg1, int arg2, string arg3)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("Personality_language", arg1);
			Desc = LocalStringManager.GetConfig("Personality_language", arg2);
			Icon = arg3;
		}
	}
}
