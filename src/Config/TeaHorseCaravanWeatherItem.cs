/*
 * Keeps one caravan-weather row. Name is looked up from the TeaHorseCaravanWeather_language table
 * by int key arg1. Icon, the Months and Terrains sbyte lists, DelayChance, LossChance and Weight
 * are stored as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class TeaHorseCaravanWeatherItem
	{
		public readonly short TemplateId;
		public readonly string Name;
		public readonly short Icon;
		public readonly List<sbyte> Months;
		public readonly List<sbyte> Terrains;
		public readonly short DelayChance;
		public readonly short LossChance;
		public readonly short Weight;

		public TeaHorseCaravanWeatherItem(short arg0, int arg1, short arg2, List<sbyte> arg3, List<sbyte> arg4, short arg5, short arg6, short arg7)
		{
			TemplateId = arg0;
			Name = LocalStringManager.GetConfig("TeaHorseCaravanWeather_language", arg1);
			Icon = arg2;
			Months = arg3;
			Terrains = arg4;
			DelayChance = arg5;
			LossChance = arg6;
			Weight = arg7;
		}
	}
}
