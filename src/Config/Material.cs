/*
 * Table of MaterialItem rows keyed by short TemplateId via the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Material : ConfigTable<MaterialItem, short>, IConfigData
	{
		public static Material Instance = new Material();

		protected override short KeyOf(MaterialItem item) => item.TemplateId;
	}
}
