using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Helpers shared by the tips.
/// </summary>
public static class MouseTip_Util
{
	/// <summary>
	/// Sets a text that may wrap over several lines and makes its rect as tall as the text.
	/// </summary>
	public static void SetMultiLineAutoHeightText(TextMeshProUGUI label, string text)
	{
		label.text = text.ColorReplace();
		label.GetComponent<TMPTextSpriteHelper>()?.Parse();
		label.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, label.GetPreferredValues().y);
		LayoutRebuilder.MarkLayoutForRebuild(label.rectTransform);
	}
}
