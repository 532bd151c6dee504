/*
 * Holds one medicine row. Name and Desc are looked up in "Medicine_language" by index, and the
 * other values are stored as passed.
 */
using System;
using System.Collections.Generic;

namespace Config
{
	[Serializable]
	public class MedicineItem
	{
		public readonly short TemplateId;
		public readonly sbyte Grade;
		public readonly sbyte InstantEffectType;
		public readonly short AttainmentBonus;
		public readonly short MaxUseDistance;
		public readonly string Name;
		public readonly string Icon;
		public readonly string Desc;

		/// <summary>
		/// Omitting the optional tail passes -1 to both lookups and leaves Icon null, so a row can
		/// be built from the first five values alone.
		/// </summary>
		public MedicineItem(short arg0, sbyte arg1, sbyte arg2, short arg3, short arg4, int arg5 = -1, string arg6 = null, int arg7 = -1)
		{
			TemplateId = arg0;
			Grade = arg1;
			InstantEffectType = arg2;
			AttainmentBonus = arg3;
			MaxUseDistance = arg4;
			Name = LocalStringManager.GetConfig("Medicine_language", arg5);
			Icon = arg6;
			Desc = LocalStringManager.GetConfig("Medicine_language", arg7);
		}
	}
}
