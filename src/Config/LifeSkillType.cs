/*
 * Table of LifeSkillTypeItem rows keyed by sbyte TemplateId through the static Instance, plus
 * named constant ids for a few types.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class LifeSkillType : ConfigTable<LifeSkillTypeItem, sbyte>, IConfigData
	{
		public static LifeSkillType Instance = new LifeSkillType();

		public const sbyte Woodworking = 7;
		public const sbyte Medicine = 8;
		public const sbyte Weaving = 10;
		public const sbyte Cooking = 14;
		public const sbyte Total = 16;

		protected override sbyte KeyOf(LifeSkillTypeItem item) => item.TemplateId;
	}
}
