/*
 * Holds one NPC random words row. Content is looked up in "NpcRandomWords_language" by index, and
 * the remaining values are stored as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class NpcRandomWordsItem
	{
		public readonly short TemplateId;
		public readonly string Content;
		public readonly sbyte Gender;
		public readonly sbyte AdultState;
		public readonly sbyte AliveState;
		/// <summary>
		/// Both range arrays are kept by reference, with no check on their length or on the order
		/// of their entries.
		/// </summary>
		public readonly short[] FavorabilityRange;
		public readonly short CharacterFeature;
		public readonly short[] HappinessRange;
		public readonly sbyte Mood;
		public readonly List<short> Identities;

		public NpcRandomWordsItem(short arg0, int arg1, sbyte arg2, sbyte arg3, sbyte arg4, short[] arg5, short arg6, short[] arg7, sbyte arg8, List<short> arg9)
		{
			TemplateId = arg0;
			Content = LocalStringManager.GetConfig("NpcRandomWords_language", arg1);
			Gender = arg2;
			AdultState = arg3;
			AliveState = arg4;
			FavorabilityRange = arg5;
			CharacterFeature = arg6;
			HappinessRange = arg7;
			Mood = arg8;
			Identities = arg9;
		}
	}
}
