using System;
using System.Collections.Generic;

namespace Config
{
	/// <summary>
	/// What base and advanced branches share: life-skill weights, terrains with their personality weights (a null
	/// array: the terrain's default EvtWeights), and the content weights of each personality.
	/// </summary>
	[Serializable]
	public class AdventureBranch
	{
		public readonly (byte, short)[] SkillWeights = Array.Empty<(byte, short)>();
		public readonly (byte,short,short[])[] TerrainPersonalityWeights = Array.Empty<(byte, short, short[])>();
		public readonly AdventurePersonalityContentWeights[] PersonalityContentWeights;
		public readonly short Length;
		public readonly string GlobalEvent;

		protected AdventureBranch((byte,short,short[])[] terrainPersonalityWeights, AdventurePersonalityContentWeights[] personalityContentWeights)
		{
			TerrainPersonalityWeights = terrainPersonalityWeights ?? TerrainPersonalityWeights;
			PersonalityContentWeights = personalityContentWeights;
		}
	}
}
