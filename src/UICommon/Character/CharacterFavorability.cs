using TMPro;
using UICommon.Character.Elements;

namespace UICommon.Character
{
	/// <summary>
	/// How the character regards the Taiwu, as an info row or as an icon and a text, with its tip. A dead
	/// character shows the unknown mark.
	/// </summary>
	public class CharacterFavorability : CharacterDisplayElement
	{
		private const string UnknownIcon = "sp_icon_favorability_unknown";

		private readonly Refers _refers;
		private readonly bool _showTip;
		private readonly CImage _icon;
		private readonly TextMeshProUGUI _text;
		private readonly MouseTipDisplayer _mouseTip;
		private readonly string _format;

		/// <summary>
		/// showTip: also put the text into the row's mouse tip.
		/// </summary>
		public CharacterFavorability(Refers refers, bool showTip)
		{
			_refers = refers;
			_showTip = showTip;
		}

		/// <summary>
		/// format (may be null): a string.Format pattern the text goes into.
		/// </summary>
		public CharacterFavorability(CImage icon, TextMeshProUGUI text, MouseTipDisplayer mouseTip, string format)
		{
			_icon = icon;
			_text = text;
			_mouseTip = mouseTip;
			_format = format;
		}

		public override void FillElement()
		{
			if (DisplayData == null)
			{
				ResetToEmpty();
				return;
			}
			bool known = DisplayData.AliveState == 0;
			short favor = GroupData != null ? GroupData.FavorabilityToTaiwu : DisplayData.FavorabilityToTaiwu;
			string text = known ? CommonUtils.GetFavorString(favor) : "-";
			string icon = known ? CommonUtils.GetFavorIcon(favor) : UnknownIcon;
			if (!string.IsNullOrEmpty(_format))
				text = string.Format(_format, text);
			InfoItem.SetInfoItemValue(_refers, icon, text);
			_icon?.SetSprite(icon);
			if (_text != null)
				_text.text = text;
			if (_mouseTip != null)
				_mouseTip.PresetParam = new[] { text };
			else if (_showTip && _refers != null)
			{
				MouseTipDisplayer tip = _refers.GetComponent<MouseTipDisplayer>();
				if (tip != null)
					tip.PresetParam = new[] { text };
			}
		}

		public override void ResetToEmpty()
		{
			InfoItem.SetInfoItemValue(_refers, UnknownIcon, "-");
			if (_text != null)
				_text.text = "-";
		}
	}
}
