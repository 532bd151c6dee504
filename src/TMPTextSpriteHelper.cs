using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;

/// <summary>
/// Turns the sprite marks of config texts ("&lt;SpName=name&gt;") in the text beside it into
/// TextMeshPro sprite tags.
/// </summary>
public class TMPTextSpriteHelper : MonoBehaviour
{
	private static readonly Regex SpriteMarkRegex = new Regex("<SpName=([^>]+)>");

	public static string GetStringWithTextSpriteTag(string spriteName)
	{
		return $"<SpName={spriteName}>";
	}

	private static string ReplaceSpriteMarks(string text)
	{
		if (string.IsNullOrEmpty(text))
			return text;
		return SpriteMarkRegex.Replace(text, match => $"<sprite name=\"{match.Groups[1].Value}\">");
	}

	public void Parse()
	{
		TMP_Text text = GetComponent<TMP_Text>();
		if (text == null)
			text = GetComponentInChildren<TMP_Text>();
		if (text != null)
			text.text = ReplaceSpriteMarks(text.text);
	}
}
