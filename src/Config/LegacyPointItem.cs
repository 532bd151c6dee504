/*
 * Immutable pair of a short TemplateId and an sbyte Type, each set once by the constructor.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class LegacyPointItem
	{
		public readonly short TemplateId;
		public readonly sbyte Type;

		public LegacyPointItem(short arg0, sbyte arg1)
		{
			TemplateId = arg0;
			Type = arg1;
		}
	}
}
