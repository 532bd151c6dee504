/*
 * Keeps one shop-event row in readonly fields filled by the constructor in argument order. Only
 * Desc is derived: arg2 is an int key looked up in the ShopEvent_language table. Each list,
 * including the PresetInventoryItem list, is stored by reference, so readonly guards the field but
 * not the list contents.
 */
using System;
using System.Collections.Generic;
using Config.ConfigCells.Character;

namespace Config
{
	[Serializable]
	public class ShopEventItem
	{
		public readonly short TemplateId;
		public readonly short Type;
		public readonly string Desc;
		public readonly sbyte Probability;
		public readonly List<sbyte> ResourceList;
		public readonly sbyte ResourceGoods;
		public readonly List<PresetInventoryItem> ItemList;
		public readonly List<sbyte> ItemGradeProbList;
		/// <summary>
		/// Unlike the other fields this name starts lower-case, so code reading it must use this
		/// exact spelling.
		/// </summary>
		public readonly sbyte exchangeResourceGoods;
		public readonly List<sbyte> RecruitPeopleGradeList;
		public readonly List<sbyte> RecruitPeopleAgeRange;
		public readonly List<sbyte> RecruitPeopleProb;
		public readonly short MerchantId;
		public readonly List<short> MerchantLevelCosts;

		public ShopEventItem(short arg0, short arg1, int arg2, sbyte arg3, List<sbyte> arg4, sbyte arg5, List<PresetInventoryItem> arg6, List<sbyte> arg7, sbyte arg8, List<sbyte> arg9, List<sbyte> arg10, List<sbyte> arg11, short arg12, List<short> arg13)
		{
			TemplateId = arg0;
			Type = arg1;
			Desc = LocalStringManager.GetConfig("ShopEvent_language", arg2);
			Probability = arg3;
			ResourceList = arg4;
			ResourceGoods = arg5;
			ItemList = arg6;
			ItemGradeProbList = arg7;
			exchangeResourceGoods = arg8;
			RecruitPeopleGradeList = arg9;
			RecruitPeopleAgeRange = arg10;
			RecruitPeopleProb = arg11;
			MerchantId = arg12;
			MerchantLevelCosts = arg13;
		}
	}
}
