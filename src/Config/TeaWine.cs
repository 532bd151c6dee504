/*
 * Exposes the tea-and-wine table via static Instance, keyed by TeaWineItem's short TemplateId.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class TeaWine : ConfigTable<TeaWineItem, short>, IConfigData
	{
		public static TeaWine Instance = new TeaWine();

		protected override short KeyOf(TeaWineItem item) => item.TemplateId;
	}
}
