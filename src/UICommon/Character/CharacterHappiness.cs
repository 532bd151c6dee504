/*
 * Shows the happiness level as an info row: the raw happiness value is mapped to a happiness type,
 * and that type picks the text and the icon.
 */
using GameData.Domains.Character;

namespace UICommon.Character
{
	/// <summary>
	/// The character's happiness (of a living character, or as the dead record keeps it).
	/// </summary>
	public class CharacterHappiness : CharacterInfoRowElement
	{
		public CharacterHappiness(Refers refers, bool showTip) : base(refers, showTip)
		{
		}

		protected override bool GetValue(out string icon, out string text)
		{
			icon = text = null;
			BasicInfoMonitorData(out bool has, out sbyte happiness);
			if (!has)
				return false;
			sbyte happinessType = HappinessType.GetHappinessType(happiness);
			text = CommonUtils.GetHappinessString(happinessType);
			icon = CommonUtils.GetHappinessIcon(happinessType);
			return true;
		}

		/// <summary>
		/// Live group data is used before the dead record; with neither, has is false, GetValue
		/// reports nothing and the row is reset.
		/// </summary>
		private void BasicInfoMonitorData(out bool has, out sbyte happiness)
		{
			has = true;
			if (GroupData != null)
				happiness = GroupData.Happiness;
			else if (Monitor?.DeadData != null)
				happiness = Monitor.DeadData.Happiness;
			else
			{
				has = false;
				happiness = 0;
			}
		}
	}
}
