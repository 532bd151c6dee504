/*
 * Table of ClothingItem rows; Iterate skips null rows and stops when the callback returns false.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Clothing : ConfigTable<ClothingItem, short>, IConfigData
	{
		public static Clothing Instance = new Clothing();

		protected override short KeyOf(ClothingItem item) => item.TemplateId;
	}
}
