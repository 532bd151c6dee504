using UICommon.Character.Elements;

namespace UICommon.Character
{
	/// <summary>
	/// A part shown as an info row ("Icon", "InfoValue") from the character's display data; showTip also puts
	/// the text into the row's mouse tip.
	/// </summary>
	public abstract class CharacterInfoRowElement : CharacterDisplayElement
	{
		private readonly Refers _refers;
		private readonly bool _showTip;

		protected CharacterInfoRowElement(Refers refers, bool showTip)
		{
			_refers = refers;
			_showTip = showTip;
		}

		/// <summary>
		/// The row's icon and text, or false when there is nothing to show.
		/// </summary>
		protected abstract bool GetValue(out string icon, out string text);

		public override void FillElement()
		{
			if (DisplayData == null || !GetValue(out string icon, out string text))
			{
				ResetToEmpty();
				return;
			}
			InfoItem.SetInfoItemValue(_refers, icon, text);
			if (_showTip && _refers != null)
			{
				MouseTipDisplayer tip = _refers.GetComponent<MouseTipDisplayer>();
				if (tip != null)
					tip.PresetParam = new[] { text };
			}
		}

		public override void ResetToEmpty()
		{
			InfoItem.SetInfoItemValue(_refers, null, "-");
		}
	}
}
