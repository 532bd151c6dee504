using System;
using System.Text.RegularExpressions;
using FrameWork;
using TMPro;
using UnityEngine;

namespace FrameWork.Tools.EnhancedRichText
{
	/// <summary>
	/// Lays a page of rich text out under a content rect at the given width and font size; each
	/// &lt;link="id"&gt; in the text gets a MouseTipLinkTips child that asks OnMouseOverLink which tip it shows.
	/// </summary>
	public class EnhancedRichTextParser
	{
		private static readonly Regex LinkRegex = new Regex("<link=\"?([^\">]*)\"?>", RegexOptions.Compiled);

		public readonly int FontSize;

		public Func<string, ArgumentBox, TipType> OnMouseOverLink { get; private set; }

		public EnhancedRichTextParser(int fontSize)
		{
			FontSize = fontSize;
		}

		public void ParseEnhancedRichText(string text, Func<string, ArgumentBox, TipType> onMouseOverLink, RectTransform content, int width)
		{
			OnMouseOverLink = onMouseOverLink;
			for (int i = content.childCount - 1; i >= 0; i--)
				UnityEngine.Object.Destroy(content.GetChild(i).gameObject);
			var block = new GameObject("TextBlock");
			block.transform.SetParent(content, false);
			TextMeshProUGUI textMesh = block.AddComponent<TextMeshProUGUI>();
			textMesh.fontSize = FontSize;
			textMesh.text = text ?? string.Empty;
			RectTransform rect = block.GetComponent<RectTransform>() ?? block.AddComponent<RectTransform>();
			rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, width);
			foreach (Match match in LinkRegex.Matches(textMesh.text))
			{
				var link = new GameObject(match.Groups[1].Value);
				link.transform.SetParent(block.transform, false);
				MouseTipLinkTips linkTips = link.AddComponent<MouseTipLinkTips>();
				linkTips.LinkId = match.Groups[1].Value;
				linkTips.OnMouseOverLink = onMouseOverLink;
			}
		}
	}
}
