/*
 * An info row filled with the behavior type's string and its config icon.
 */
namespace UICommon.Character
{
	/// <summary>
	/// The character's behavior type.
	/// </summary>
	public class CharacterBehavior : CharacterInfoRowElement
	{
		public CharacterBehavior(Refers refers, bool showTip) : base(refers, showTip)
		{
		}

		protected override bool GetValue(out string icon, out string text)
		{
			// Group data takes precedence over display data. An unknown type gives a null icon,
			// yet the method still returns true.
			sbyte behaviorType = GroupData != null ? GroupData.BehaviorType : DisplayData.BehaviorType;
			text = CommonUtils.GetBehaviorString(behaviorType);
			icon = Config.BehaviorType.Instance.GetItem(behaviorType)?.Icon;
			return true;
		}
	}
}
