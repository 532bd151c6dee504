/*
 * Holds one teammate-command row copied from fifteen arguments. Only Name is localized, from the
 * TeammateCommand_language table by int key arg1. The seven other strings (three animations, a
 * particle and three second animations) are kept verbatim.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class TeammateCommandItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string Animation;
		public readonly string AnimationB;
		public readonly string AnimationC;
		public readonly string Particle;
		public readonly string SecondAnimation;
		public readonly string SecondAnimationB;
		public readonly string SecondAnimationC;
		public readonly short AffectFrame;
		public readonly short Duration;
		public readonly bool IsActive;
		/// <summary>
		/// MinFavor and MaxFavor are sbytes, so each holds a value from -128 to 127.
		/// </summary>
		public readonly sbyte MinFavor;
		public readonly sbyte MaxFavor;
		public readonly sbyte Type;

		public TeammateCommandItem(sbyte arg0, int arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, short arg9, short arg10, bool arg11, sbyte arg12, sbyte arg13, sbyte arg14)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("TeammateCommand_language", arg1);
			Animation = arg2;
			AnimationB = arg3;
			AnimationC = arg4;
			Particle = arg5;
			SecondAnimation = arg6;
			SecondAnimationB = arg7;
			SecondAnimationC = arg8;
			AffectFrame = arg9;
			Duration = arg10;
			IsActive = arg11;
			MinFavor = arg12;
			MaxFavor = arg13;
			Type = arg14;
		}
	}
}
