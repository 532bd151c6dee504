/*
 * Holds one applied-result row for secret information, built from eighteen positional arguments
 * that are all stored unchanged with no localization; even EventGuid stays the raw string passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class SecretInformationAppliedResultItem
	{
		public readonly short TemplateId;
		public readonly short PostMessage;
		public readonly string EventGuid;
		public readonly bool Show;
		public readonly int[] ShowTips;
		public readonly short[] DisableConditions;
		/// <summary>
		/// SubsequentState and Results are lists of ShortList kept by reference, so their rows are
		/// whatever the caller built.
		/// </summary>
		public readonly List<ShortList> SubsequentState;
		public readonly short NumAppliedEffects;
		public readonly bool MultiState;
		public readonly sbyte TeammateEmotion;
		public readonly List<ShortList> Results;
		public readonly short HappinessChange;
		public readonly short FavorabilityChange;
		/// <summary>
		/// FameChange and SpiritChange are int, while the other change amounts are short.
		/// </summary>
		public readonly int FameChange;
		public readonly int SpiritChange;
		public readonly short AuthorityChange;
		public readonly short RelationChange;
		public readonly bool Hostile;

		/// <summary>
		/// The bool arguments arg3, arg8 and arg17 sit among numeric ones, and their position alone
		/// decides whether each sets Show, MultiState or Hostile.
		/// </summary>
		public SecretInformationAppliedResultItem(short arg0, short arg1, string arg2, bool arg3, int[] arg4, short[] arg5, List<ShortList> arg6, short arg7, bool arg8, sbyte arg9, List<ShortList> arg10, short arg11, short arg12, int arg13, int arg14, short arg15, short arg16, bool arg17)
		{
			TemplateId = arg0;
			PostMessage = arg1;
			EventGuid = arg2;
			Show = arg3;
			ShowTips = arg4;
			DisableConditions = arg5;
			SubsequentState = arg6;
			NumAppliedEffects = arg7;
			MultiState = arg8;
			TeammateEmotion = arg9;
			Results = arg10;
			HappinessChange = arg11;
			FavorabilityChange = arg12;
			FameChange = arg13;
			SpiritChange = arg14;
			AuthorityChange = arg15;
			RelationChange = arg16;
			Hostile = arg17;
		}
	}
}
