/*
 * Stats of one cricket part: a name and description localized from CricketParts_language, a level,
 * and six short values for HP, SP, vigor, strength, bite and life.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class CricketPartsItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly sbyte Level;
		public readonly short HP;
		public readonly short SP;
		public readonly short Vigor;
		public readonly short Strength;
		public readonly short Bite;
		public readonly short Life;

		/// <summary>
		/// None of the ten parameters is optional, so each row must supply all of them in this
		/// order.
		/// </summary>
		public CricketPartsItem(short arg0, int arg1, int arg2, sbyte arg3, short arg4, short arg5, short arg6, short arg7, short arg8, short arg9)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("CricketParts_language", arg1);
			Desc = LocalStringManager.GetConfig("CricketParts_language", arg2);
			Level = arg3;
			HP = arg4;
			SP = arg5;
			Vigor = arg6;
			Strength = arg7;
			Bite = arg8;
			Life = arg9;
		}
	}
}
