/*
 * Table of FoodItem rows keyed by short TemplateId, filled by Init from Food.json.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Food : ConfigTable<FoodItem, short>, IConfigData
	{
		public static Food Instance = new Food();

		protected override short KeyOf(FoodItem item) => item.TemplateId;
	}
}
