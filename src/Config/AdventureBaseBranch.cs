using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventureBaseBranch
	{
		public readonly (byte,short,short[])[] TerrainPersonalityWeights;
		public readonly AdventurePersonalityContentWeights[] PersonalityContentWeights;

		public AdventureBaseBranch((byte,short,short[])[] arg0, AdventurePersonalityContentWeights[] arg1)
		{
			TerrainPersonalityWeights = arg0;
			PersonalityContentWeights = arg1;
		}
	}
}
