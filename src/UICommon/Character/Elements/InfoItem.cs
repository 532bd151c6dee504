using TMPro;

namespace UICommon.Character.Elements
{
	/// <summary>
	/// An info row of a character view: an icon ("Icon") and a value text ("InfoValue").
	/// </summary>
	public static class InfoItem
	{
		/// <summary>
		/// Sets the row; a null or empty icon keeps the sprite it has.
		/// </summary>
		public static void SetInfoItemValue(Refers refers, string icon, string value)
		{
			if (refers == null)
				return;
			if (!string.IsNullOrEmpty(icon))
				refers.CGet<CImage>("Icon")?.SetSprite(icon);
			TextMeshProUGUI text = refers.CGet<TextMeshProUGUI>("InfoValue");
			if (text != null)
				text.text = value;
		}
	}
}
