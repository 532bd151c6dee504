using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventureAdvancedBranch : AdventureBranch
	{
		/// <summary>
		/// The base branch it belongs to, by its index in BaseBranches.
		/// </summary>
		public readonly int ParentBranchId;
		public readonly sbyte EnterSkillType;
		public readonly short EnterSkillRequire;

		public AdventureAdvancedBranch(AdventurePersonalityContentWeights[] arg0) : base(null, arg0)
		{
		}
	}
}
