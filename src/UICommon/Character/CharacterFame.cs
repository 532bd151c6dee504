using GameData.Domains.Character;

namespace UICommon.Character
{
	/// <summary>
	/// The character's fame (of a living character, or the fame type the dead record keeps).
	/// </summary>
	public class CharacterFame : CharacterInfoRowElement
	{
		public CharacterFame(Refers refers, bool showTip) : base(refers, showTip)
		{
		}

		protected override bool GetValue(out string icon, out string text)
		{
			icon = text = null;
			sbyte fameType;
			if (GroupData != null)
				fameType = FameType.GetFameType(GroupData.Fame);
			else if (Monitor?.DeadData != null)
				fameType = Monitor.DeadData.FameType;
			else
				return false;
			text = CommonUtils.GetFameString(fameType);
			icon = CommonUtils.GetFameIcon(fameType);
			return true;
		}
	}
}
