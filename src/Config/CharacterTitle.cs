/*
 * Table of CharacterTitleItem rows keyed by short TemplateId, read from CharacterTitle.json by
 * Init.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CharacterTitle : ConfigTable<CharacterTitleItem, short>, IConfigData
	{
		public static CharacterTitle Instance = new CharacterTitle();

		protected override short KeyOf(CharacterTitleItem item) => item.TemplateId;
	}
}
