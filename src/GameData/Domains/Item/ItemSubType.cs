using System.Collections.Generic;
using System.Linq;

namespace GameData.Domains.Item
{
	/// <summary>
	/// Item subtypes: a type's subtypes are numbered from the type times 100.
	/// </summary>
	public static class ItemSubType
	{
		public const short Equipment_Weapon = 0;
		public const short LifeSkillBook = 1000;
		public const short CombatSkillBook = 1001;

		/// <summary>
		/// Each item type's subtypes that its config rows name, in ascending order.
		/// </summary>
		public static Dictionary<sbyte, List<short>> Type2SubTypes
		{
			get
			{
				Dictionary<sbyte, List<short>> result = new Dictionary<sbyte, List<short>>();
				for (sbyte type = ItemType.Weapon; type <= ItemType.Misc; type++)
					result[type] = ItemTemplateHelper.GetTemplateIds(type).Select(id => ItemTemplateHelper.GetItemSubType(type, id)).Where(sub => sub >= 0).Distinct().OrderBy(sub => sub).ToList();
				return result;
			}
		}
	}
}
