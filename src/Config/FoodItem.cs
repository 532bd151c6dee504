/*
 * Food row whose parameters after TemplateId are all optional: a one-element row gives Grade 0,
 * Icon null, and Name and Desc looked up with key -1.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class FoodItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly sbyte Grade;
		public readonly string Icon;
		public readonly string Desc;

		public FoodItem(short arg0, int arg1 = -1, sbyte arg2 = 0, string arg3 = null, int arg4 = -1)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("Food_language", arg1);
			Grade = arg2;
			Icon = arg3;
			Desc = LocalStringManager.GetConfig("Food_language", arg4);
		}
	}
}
