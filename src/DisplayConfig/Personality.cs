using System;
using Config.Common;

namespace DisplayConfig
{
	[Serializable]
	public class Personality : ConfigTable<PersonalityItem, sbyte>, IConfigData
	{
		public static Personality Instance = new Personality();

		protected override sbyte KeyOf(PersonalityItem item) => item.TemplateId;
	}
}
