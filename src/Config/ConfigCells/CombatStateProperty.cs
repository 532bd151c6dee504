/*
 * Immutable combat state entry holding a special effect data id, a modify type code and a short
 * value.
 */
using System;

namespace Config.ConfigCells
{
	[Serializable]
	public class CombatStateProperty
	{
		public readonly short SpecialEffectDataId;

		public readonly sbyte ModifyType;

		public readonly short Value;

		public CombatStateProperty(short specialEffectDataId, sbyte modifyType, short value)
		{
			SpecialEffectDataId = specialEffectDataId;
			ModifyType = modifyType;
			Value = value;
		}
	}
}
