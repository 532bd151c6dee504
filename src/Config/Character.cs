/*
 * Table of CharacterItem rows; indexing by id reads a list position, not a TemplateId.
 */
using System;
using Config.Common;

namespace Config
{
	[Serializable]
	public class Character : ConfigTable<CharacterItem, short>, IConfigData
	{
		public static Character Instance = new Character();

		protected override short KeyOf(CharacterItem item) => item.TemplateId;
	}
}
