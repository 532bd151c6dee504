/*
 * Table of MiscItem rows keyed by short TemplateId via the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Misc : ConfigTable<MiscItem, short>, IConfigData
	{
		public static Misc Instance = new Misc();

		protected override short KeyOf(MiscItem item) => item.TemplateId;
	}
}
