/*
 * A base branch; it passes its terrain and content weights to AdventureBranch.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventureBaseBranch : AdventureBranch
	{
		public readonly string BranchKey;
		public readonly short LuckStoreCount;

		public AdventureBaseBranch((byte,short,short[])[] arg0, AdventurePersonalityContentWeights[] arg1) : base(arg0, arg1)
		{
		}
	}
}
