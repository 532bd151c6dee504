/*
 * One adventure config row: cost, difficulty, branches and start, transfer and end nodes. The
 * constructor sets only the fields that come from its arguments, so every other field keeps its
 * initializer or its default. Name and Desc are resolved from ids in Adventure_language when the
 * row is built.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class AdventureItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly sbyte Type;
		public readonly short TimeCost;
		public readonly List<int[]> ItemCost;
		/// <summary>
		/// Nine resource amounts, all zero unless the row passes its own array.
		/// </summary>
		public readonly int[] ResCost = new int[9];
		/// <summary>
		/// Both difficulties default to 1, since the constructor never assigns them.
		/// </summary>
		public readonly sbyte CombatDifficulty = 1;
		public readonly sbyte LifeSkillDifficulty = 1;
		public readonly bool DifficultyAddXiangshuLevel;
		public readonly List<(string,string,string,string)> AdventureParams;
		public readonly List<AdventureBaseBranch> BaseBranches;
		public readonly List<AdventureAdvancedBranch> AdvancedBranches;
		public readonly List<AdventureStartNode> StartNodes;
		public readonly List<AdventureTransferNode> TransferNodes;
		public readonly List<AdventureEndNode> EndNodes;
		public readonly string DefKey;
		public readonly string EnterEvent;
		public readonly byte Interruptible;
		public readonly bool RestrictedByWorldPopulation;
		public readonly sbyte KeepTime;
		/// <summary>
		/// Three values, all zero, since the constructor never assigns this field.
		/// </summary>
		public readonly short[] Malice = new short[3];

		public AdventureItem(short arg0, int arg1, int arg2, sbyte arg3, short arg4, List<int[]> arg5, List<(string,string,string,string)> arg6, List<AdventureBaseBranch> arg7, List<AdventureAdvancedBranch> arg8, List<AdventureStartNode> arg9, List<AdventureTransferNode> arg10, List<AdventureEndNode> arg11, int[] arg12 = null)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("Adventure_language", arg1);
			Desc = LocalStringManager.GetConfig("Adventure_language", arg2);
			Type = arg3;
			TimeCost = arg4;
			ItemCost = arg5;
			AdventureParams = arg6;
			BaseBranches = arg7;
			AdvancedBranches = arg8;
			StartNodes = arg9;
			TransferNodes = arg10;
			EndNodes = arg11;
			// A null array keeps the zero-filled array of nine; a passed array is stored as it is,
			// whatever its length.
			ResCost = arg12 ?? ResCost;
		}
	}
}
