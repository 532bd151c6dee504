/*
 * Holds one map block row. Name and Desc are looked up in "MapBlock_language" by index, and all
 * other settings are stored as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MapBlockItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly byte Size;
		public readonly bool ShowTips;
		public readonly sbyte PathFindingCost;
		public readonly sbyte ViewRange;
		public readonly string[] Effect;
		public readonly short CombatScene;
		/// <summary>
		/// A list of (short, short) tuples kept by reference; the constructor neither copies, sorts
		/// nor merges duplicate pairs.
		/// </summary>
		public readonly List<(short,short)> AdventureTerrainWeights;

		public MapBlockItem(short arg0, int arg1, int arg2, byte arg3, bool arg4, sbyte arg5, sbyte arg6, string[] arg7, short arg8, List<(short,short)> arg9)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("MapBlock_language", arg1);
			Desc = LocalStringManager.GetConfig("MapBlock_language", arg2);
			Size = arg3;
			ShowTips = arg4;
			PathFindingCost = arg5;
			ViewRange = arg6;
			Effect = arg7;
			CombatScene = arg8;
			AdventureTerrainWeights = arg9;
		}
	}
}
