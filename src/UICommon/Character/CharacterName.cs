using TMPro;
using UICommon.Character.Elements;

namespace UICommon.Character
{
	/// <summary>
	/// The character's name (monastic title or name), as text or as an info row, with its tip.
	/// </summary>
	public class CharacterName : CharacterDisplayElement
	{
		private readonly Refers _refers;
		private readonly TextMeshProUGUI _text;
		private readonly MouseTipDisplayer _mouseTip;
		private readonly string _format;

		public CharacterName(Refers refers)
		{
			_refers = refers;
		}

		public CharacterName(TextMeshProUGUI text)
		{
			_text = text;
		}

		/// <summary>
		/// format (may be null): a string.Format pattern the name goes into.
		/// </summary>
		public CharacterName(TextMeshProUGUI text, MouseTipDisplayer mouseTip, string format)
		{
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
			bool isTaiwu = CharacterId == SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
			string name = NameCenter.GetCharMonasticTitleOrNameByDisplayData(DisplayData, isTaiwu, false);
			if (!string.IsNullOrEmpty(_format))
				name = string.Format(_format, name);
			Show(name);
			if (_mouseTip != null)
				_mouseTip.PresetParam = new[] { NameCenter.GetCharMonasticTitleAndNameByDisplayData(DisplayData, isTaiwu) };
		}

		public override void ResetToEmpty()
		{
			Show(string.Empty);
		}

		private void Show(string name)
		{
			if (_text != null)
				_text.text = name;
			if (_refers != null)
				InfoItem.SetInfoItemValue(_refers, null, name);
		}
	}
}
