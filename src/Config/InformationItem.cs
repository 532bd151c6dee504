/*
 * Holds one immutable information row whose constructor copies twelve arguments, in order,
 * straight into readonly fields with no localization or checks.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class InformationItem
	{
		public readonly short TemplateId;
		/// <summary>
		/// Arrays are stored by reference, so readonly fixes only which array is held; its elements
		/// can still change through any shared reference.
		/// </summary>
		public readonly short[] InfoIds;
		public readonly sbyte Type;
		public readonly sbyte[] Weights;
		public readonly sbyte[] WeightsBonus;
		public readonly sbyte Level;
		public readonly short[] Costs;
		public readonly short[] CostsA;
		public readonly short[] CostsB;
		public readonly short[] CostsC;
		public readonly short[] CostsD;
		public readonly sbyte UseCount;

		public InformationItem(short arg0, short[] arg1, sbyte arg2, sbyte[] arg3, sbyte[] arg4, sbyte arg5, short[] arg6, short[] arg7, short[] arg8, short[] arg9, short[] arg10, sbyte arg11)
		{
			TemplateId = arg0;
			InfoIds = arg1;
			Type = arg2;
			Weights = arg3;
			WeightsBonus = arg4;
			Level = arg5;
			Costs = arg6;
			CostsA = arg7;
			CostsB = arg8;
			CostsC = arg9;
			CostsD = arg10;
			UseCount = arg11;
		}
	}
}
