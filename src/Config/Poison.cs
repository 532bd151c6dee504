/*
 * Table of PoisonItem rows keyed by sbyte TemplateId via the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Poison : ConfigTable<PoisonItem, sbyte>, IConfigData
	{
		public static Poison Instance = new Poison();

		protected override sbyte KeyOf(PoisonItem item) => item.TemplateId;
	}
}
