using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class FoodItem
	{
		public readonly short TemplateId;

		public FoodItem(short arg0)
		{
			TemplateId = arg0;
		}
	}
}
