/*
 * Exposes the special-effect data-field table via static Instance, keyed by each item's short
 * TemplateId through KeyOf.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class SpecialEffectDataField : ConfigTable<SpecialEffectDataFieldItem, short>, IConfigData
	{
		public static SpecialEffectDataField Instance = new SpecialEffectDataField();

		protected override short KeyOf(SpecialEffectDataFieldItem item) => item.TemplateId;
	}
}
