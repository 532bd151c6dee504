/*
 * Pairs an unlock type with an id list. One constructor casts a raw sbyte with no range check, and
 * the other parses a name.
 */
using System;

namespace Config
{
	[Serializable]
	public class LifeSkillPageUnlockItem
	{
		public readonly LifeSkillPageUnlockType Type;

		public readonly int[] IdList;

		public LifeSkillPageUnlockItem(sbyte type, int[] ids)
		{
			Type = (LifeSkillPageUnlockType)type;
			IdList = ids;
		}

		public LifeSkillPageUnlockItem(string typeName, int[] ids)
		{
			// "BuildingBlock" maps to Building. Other names go through case-sensitive
			// Enum.TryParse, and names that fail to parse become Invalid.
			Type = typeName == "BuildingBlock" ? LifeSkillPageUnlockType.Building
				: Enum.TryParse(typeName, out LifeSkillPageUnlockType type) ? type : LifeSkillPageUnlockType.Invalid;
			IdList = ids;
		}
	}
}
