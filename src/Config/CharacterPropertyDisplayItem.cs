/*
 * Display settings for one character property: a name and description localized from
 * CharacterPropertyDisplay_language, two icons, a percent flag, and separate colour strings for
 * plus and minus values.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class CharacterPropertyDisplayItem
	{
		public readonly short TemplateId;
		public readonly ECharacterPropertyDisplayType Type;
		public readonly string Name;
		public readonly string Desc;
		public readonly string Icon;
		public readonly string TipsIcon;
		/// <summary>
		/// Only a flag stored as given; nothing in this class converts or formats values.
		/// </summary>
		public readonly bool IsPercent;
		public readonly string PlusColor;
		public readonly string MinusColor;

		public CharacterPropertyDisplayItem(short arg0, ECharacterPropertyDisplayType arg1, int arg2, int arg3, string arg4, string arg5, bool arg6, string arg7, string arg8)
		{
			TemplateId = arg0;
			Type = arg1;
			Name = LocalStringManager.GetConfig("CharacterPropertyDisplay_language", arg2);
			Desc = LocalStringManager.GetConfig("CharacterPropertyDisplay_language", arg3);
			Icon = arg4;
			TipsIcon = arg5;
			IsPercent = arg6;
			PlusColor = arg7;
			MinusColor = arg8;
		}
	}
}
