/*
 * Shows the gender from the character's display data through an info row, or through a separate
 * icon, text and tip. Each target is written only if it was passed to the constructor, so the
 * parts the chosen constructor leaves null are skipped.
 */
using TMPro;
using UICommon.Character.Elements;

namespace UICommon.Character
{
	/// <summary>
	/// The character's gender, as an info row or as an icon and a text, with its tip.
	/// </summary>
	public class CharacterGender : CharacterDisplayElement
	{
		private readonly Refers _refers;
		private readonly CImage _icon;
		private readonly TextMeshProUGUI _text;
		private readonly MouseTipDisplayer _mouseTip;

		public CharacterGender(Refers refers)
		{
			_refers = refers;
		}

		public CharacterGender(CImage icon, TextMeshProUGUI text, MouseTipDisplayer mouseTip)
		{
			_icon = icon;
			_text = text;
			_mouseTip = mouseTip;
		}

		public override void FillElement()
		{
			if (DisplayData == null)
			{
				ResetToEmpty();
				return;
			}
			string text = CommonUtils.GetGenderString(DisplayData.Gender);
			string icon = CommonUtils.GetGenderIcon(DisplayData.Gender);
			InfoItem.SetInfoItemValue(_refers, icon, text);
			_icon?.SetSprite(icon);
			if (_text != null)
				_text.text = text;
			if (_mouseTip != null)
				_mouseTip.PresetParam = new[] { text };
		}

		public override void ResetToEmpty()
		{
			// Only the row and the text are cleared; the icon and the tip keep what they last
			// showed.
			InfoItem.SetInfoItemValue(_refers, null, "-");
			if (_text != null)
				_text.text = "-";
		}
	}
}
