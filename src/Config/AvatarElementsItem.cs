/*
 * Immutable row for one avatar element piece, filled positionally by the constructor; when
 * ConfigRows builds it from a JSON array, argument i goes to parameter i, so the column order
 * follows the constructor.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AvatarElementsItem
	{
		public readonly uint TemplateId;
		public readonly int AvatarId;
		public readonly EAvatarElementsType Type;
		public readonly short Index;
		public readonly int Weight;
		public readonly float Scale;
		public readonly float[] Offset;
		public readonly bool IsMirror;
		public readonly byte Layer;
		public readonly string Sprite;
		public readonly short[] Size;
		public readonly short ParentIndex;
		public readonly bool Restricted;
		public readonly string ExtraSprite;
		public readonly short ExtraIndex;
		public readonly bool FlagA;
		public readonly bool FlagB;
		public readonly bool FlagC;
		public readonly string[] Tags;

		/// <summary>Restricted (preset) pieces cannot be picked when creating a character.</summary>
		public bool CanCreate => !Restricted;

		/// <summary>
		/// Parameters from arg11 on are optional, so a row may stop after Size: ParentIndex then
		/// defaults to 0, Restricted to false (so CanCreate is true), ExtraIndex to -1, and
		/// ExtraSprite and Tags to null.
		/// </summary>
		public AvatarElementsItem(uint arg0, int arg1, EAvatarElementsType arg2, short arg3, int arg4, float arg5, float[] arg6, bool arg7, byte arg8, string arg9, short[] arg10, short arg11 = 0, bool arg12 = false, string arg13 = null, short arg14 = -1, bool arg15 = false, bool arg16 = false, bool arg17 = false, string[] arg18 = null)
		{
			TemplateId = arg0;
			AvatarId = arg1;
			Type = arg2;
			Index = arg3;
			Weight = arg4;
			Scale = arg5;
			Offset = arg6;
			IsMirror = arg7;
			Layer = arg8;
			Sprite = arg9;
			Size = arg10;
			ParentIndex = arg11;
			Restricted = arg12;
			ExtraSprite = arg13;
			ExtraIndex = arg14;
			FlagA = arg15;
			FlagB = arg16;
			FlagC = arg17;
			Tags = arg18;
		}
	}
}
