/*
 * Writes the names of the character's first and second title ids into two texts after clearing
 * both, so a character with one title or none leaves the other texts empty.
 */
using TMPro;

namespace UICommon.Character
{
	/// <summary>
	/// The character's first two titles.
	/// </summary>
	public class CharacterTitleElement : CharacterDisplayElement
	{
		private readonly TextMeshProUGUI _title0;
		private readonly TextMeshProUGUI _title1;

		public CharacterTitleElement(TextMeshProUGUI title0, TextMeshProUGUI title1)
		{
			_title0 = title0;
			_title1 = title1;
		}

		public override void FillElement()
		{
			ResetToEmpty();
			if (DisplayData?.TitleIds == null)
				return;
			// Index 0 and index 1 are read only when the list is long enough; any further titles
			// are not shown.
			if (_title0 != null && DisplayData.TitleIds.Count > 0)
				_title0.text = Config.CharacterTitle.Instance.GetItem(DisplayData.TitleIds[0])?.Name;
			if (_title1 != null && DisplayData.TitleIds.Count > 1)
				_title1.text = Config.CharacterTitle.Instance.GetItem(DisplayData.TitleIds[1])?.Name;
		}

		public override void ResetToEmpty()
		{
			if (_title0 != null)
				_title0.text = string.Empty;
			if (_title1 != null)
				_title1.text = string.Empty;
		}
	}
}
