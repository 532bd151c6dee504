using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventurePersonalityContentWeights
	{
		public readonly (sbyte,short,short)[] NormalResWeights;
		public readonly (sbyte,short,short)[] SpecialResWeights;

		public AdventurePersonalityContentWeights((sbyte,short,short)[] arg0, (sbyte,short,short)[] arg1)
		{
			NormalResWeights = arg0;
			SpecialResWeights = arg1;
		}
	}
}
