using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventureAdvancedBranch
	{
		public readonly AdventurePersonalityContentWeights[] PersonalityContentWeights;

		public AdventureAdvancedBranch(AdventurePersonalityContentWeights[] arg0)
		{
			PersonalityContentWeights = arg0;
		}
	}
}
