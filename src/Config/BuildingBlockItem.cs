/*
 * Immutable row describing one building type: three localized texts, size and level limits,
 * requirements, resource odds, build costs and flags, all copied from constructor arguments.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class BuildingBlockItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly string Desc;
		public readonly string FuncDesc;
		public readonly string Icon;
		public readonly sbyte Type;
		/// <summary>
		/// BuildingBlockClass declares only Invalid (0), so any other value stored here is an sbyte
		/// with no named member.
		/// </summary>
		public readonly BuildingBlockClass Class;
		public readonly sbyte Width;
		public readonly sbyte MaxLevel;
		public readonly short MaxDurability;
		/// <summary>
		/// readonly fixes only the array reference; any holder can still change its elements.
		/// </summary>
		public readonly short[] OperationTotalProgress;
		public readonly sbyte RequireLifeSkillType;
		public readonly sbyte RequireCombatSkillType;
		public readonly List<short> DependBuildings;
		public readonly bool isUnique;
		public readonly bool IsCollectResourceBuilding;
		public readonly bool IsShop;
		public readonly bool CanMakeItem;
		public readonly bool MustMaintenance;
		public readonly short GrowOdds;
		public readonly short ExpandOdds;
		public readonly short AddResourceGrowOdds;
		public readonly short AddResourceExpandOdds;
		public readonly sbyte AddReadingLifeSkillBookEfficiency;
		public readonly sbyte[] CollectResourcePercent;
		public readonly List<short> SuccesEvent;
		public readonly sbyte MerchantId;
		/// <summary>
		/// Null when the row stops before this column; the constructor does not replace it with an
		/// empty array.
		/// </summary>
		public readonly short[] BaseBuildCost;
		public readonly short AddBuildCostPerLevel;
		public readonly sbyte ResReturnPercent;

		/// <summary>
		/// Name, Desc and FuncDesc are each looked up in BuildingBlock_language by their own
		/// integer; the last three parameters are optional, so a row may end after MerchantId,
		/// leaving BaseBuildCost null and AddBuildCostPerLevel and ResReturnPercent at 0.
		/// </summary>
		public BuildingBlockItem(short arg0, int arg1, int arg2, int arg3, string arg4, sbyte arg5, BuildingBlockClass arg6, sbyte arg7, sbyte arg8, short arg9, short[] arg10, sbyte arg11, sbyte arg12, List<short> arg13, bool arg14, bool arg15, bool arg16, bool arg17, bool arg18, short arg19, short arg20, short arg21, short arg22, sbyte arg23, sbyte[] arg24, List<short> arg25, sbyte arg26, short[] arg27 = null, short arg28 = 0, sbyte arg29 = 0)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("BuildingBlock_language", arg1);
			Desc = LocalStringManager.GetConfig("BuildingBlock_language", arg2);
			FuncDesc = LocalStringManager.GetConfig("BuildingBlock_language", arg3);
			Icon = arg4;
			Type = arg5;
			Class = arg6;
			Width = arg7;
			MaxLevel = arg8;
			MaxDurability = arg9;
			OperationTotalProgress = arg10;
			RequireLifeSkillType = arg11;
			RequireCombatSkillType = arg12;
			DependBuildings = arg13;
			isUnique = arg14;
			IsCollectResourceBuilding = arg15;
			IsShop = arg16;
			CanMakeItem = arg17;
			MustMaintenance = arg18;
			GrowOdds = arg19;
			ExpandOdds = arg20;
			AddResourceGrowOdds = arg21;
			AddResourceExpandOdds = arg22;
			AddReadingLifeSkillBookEfficiency = arg23;
			CollectResourcePercent = arg24;
			SuccesEvent = arg25;
			MerchantId = arg26;
			BaseBuildCost = arg27;
			AddBuildCostPerLevel = arg28;
			ResReturnPercent = arg29;
		}
	}
}
