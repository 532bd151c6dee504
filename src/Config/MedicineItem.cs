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

		public MedicineItem(short arg0, sbyte arg1, sbyte arg2, short arg3, short arg4)
		{
			TemplateId = arg0;
			Grade = arg1;
			InstantEffectType = arg2;
			AttainmentBonus = arg3;
			MaxUseDistance = arg4;
		}
	}
}
