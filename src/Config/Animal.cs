/*
 * Table of animal config rows keyed by TemplateId, reached through one static instance.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Animal : ConfigTable<AnimalItem, short>, IConfigData
	{
		public static Animal Instance = new Animal();

		protected override short KeyOf(AnimalItem item) => item.TemplateId;
	}
}
