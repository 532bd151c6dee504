/*
 * Preset character row: surname and given name are two separate lookups in Character_language,
 * each by its own integer, stored beside CreatingType and the HideAge flag.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class CharacterItem
	{
		public readonly short TemplateId;
		public readonly string Surname;
		public readonly string GivenName;
		public readonly sbyte CreatingType;
		public readonly bool HideAge;

		public CharacterItem(short arg0, int arg1, int arg2, sbyte arg3, bool arg4)
		{
			TemplateId = arg0;
			Surname = LocalStringManager.GetConfig("Character_language", arg1);
			GivenName = LocalStringManager.GetConfig("Character_language", arg2);
			CreatingType = arg3;
			HideAge = arg4;
		}
	}
}
