/*
 * Holds one poison row. Name comes from "Poison_language" by index, and Icon is the raw string
 * passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class PoisonItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string Icon;

		public PoisonItem(sbyte arg0, int arg1, string arg2)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("Poison_language", arg1);
			Icon = arg2;
		}
	}
}
