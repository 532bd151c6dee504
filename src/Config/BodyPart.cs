/*
 * Table of BodyPartItem rows; a row's id is its list position, and its key is its TemplateId.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class BodyPart : ConfigTable<BodyPartItem, sbyte>, IConfigData
	{
		public static BodyPart Instance = new BodyPart();

		protected override sbyte KeyOf(BodyPartItem item) => item.TemplateId;
	}
}
