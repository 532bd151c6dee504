/*
 * Table of MedicineItem rows keyed by short TemplateId via the static Instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Medicine : ConfigTable<MedicineItem, short>, IConfigData
	{
		public static Medicine Instance = new Medicine();

		protected override short KeyOf(MedicineItem item) => item.TemplateId;
	}
}
