/*
 * Describes one body part: the display name is looked up in BodyPart_language by the integer arg1,
 * while both injury icon strings are stored as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class BodyPartItem
	{
		public readonly sbyte TemplateId;
		public readonly string Name;
		public readonly string OuterInjuryIcon;
		public readonly string InnerInjuryIcon;

		public BodyPartItem(sbyte arg0, int arg1, string arg2, string arg3)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("BodyPart_language", arg1);
			OuterInjuryIcon = arg2;
			InnerInjuryIcon = arg3;
		}
	}
}
