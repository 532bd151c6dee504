// Stand-in for TextMesh Pro: TMP_Text, TextMeshProUGUI, TextMeshPro and their options (keep text and style, draw nothing).
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
	public enum TextAlignmentOptions
	{
		TopLeft = 257, Top = 258, TopRight = 260, TopJustified = 264, TopFlush = 272, TopGeoAligned = 288,
		Left = 513, Center = 514, Right = 516, Justified = 520, Flush = 528, CenterGeoAligned = 544,
		BottomLeft = 1025, Bottom = 1026, BottomRight = 1028, BottomJustified = 1032, BottomFlush = 1040, BottomGeoAligned = 1056,
		BaselineLeft = 2049, Baseline = 2050, BaselineRight = 2052, BaselineJustified = 2056, BaselineFlush = 2064, BaselineGeoAligned = 2080,
		MidlineLeft = 4097, Midline = 4098, MidlineRight = 4100, MidlineJustified = 4104, MidlineFlush = 4112, MidlineGeoAligned = 4128,
		CaplineLeft = 8193, Capline = 8194, CaplineRight = 8196, CaplineJustified = 8200, CaplineFlush = 8208, CaplineGeoAligned = 8224,
		Converted = 65535
	}


	[Flags]
	public enum FontStyles { Normal = 0, Bold = 1, Italic = 2, Underline = 4, LowerCase = 8, UpperCase = 16, SmallCaps = 32, Strikethrough = 64, Superscript = 128, Subscript = 256, Highlight = 512 }

	public enum TextOverflowModes { Overflow, Ellipsis, Masking, Truncate, ScrollRect, Page, Linked }

	public class TMP_Asset : ScriptableObject
	{
		public int hashCode;
		public Material material;
	}

	public class TMP_FontAsset : TMP_Asset
	{
		public Font sourceFontFile;
		/// <summary>
		/// Every character is reported as present, whatever the font. TextMesh Pro looks each one
		/// up in the font asset's character table.
		/// </summary>
		public bool HasCharacter(char character) => true;
		public bool HasCharacter(int character) => true;
		public bool HasCharacters(string text) => true;
		public bool HasCharacters(string text, out System.Collections.Generic.List<char> missingCharacters) { missingCharacters = new System.Collections.Generic.List<char>(); return true; }
	}


	public struct TMP_LinkInfo
	{
		public TMP_Text textComponent;
		public int hashCode;
		public int linkIdFirstCharacterIndex;
		public int linkIdLength;
		public int linkTextfirstCharacterIndex;
		public int linkTextLength;
		internal string linkId;
		internal string linkText;

		public string GetLinkID() => linkId ?? string.Empty;
		public string GetLinkText() => linkText ?? string.Empty;
	}


	public class TMP_TextInfo
	{
		public TMP_Text textComponent;
		public int characterCount;
		public int spriteCount;
		public int spaceCount;
		public int wordCount;
		public int linkCount;
		public int lineCount;
		public int pageCount;
		public int materialCount;
		public TMP_LinkInfo[] linkInfo = new TMP_LinkInfo[0];

		public TMP_TextInfo() { }
		public TMP_TextInfo(TMP_Text textComponent) { this.textComponent = textComponent; }
	}

	public static class TMP_TextUtilities
	{
		/// <summary>With no glyph geometry no point is over a link.</summary>
		public static int FindIntersectingLink(TMP_Text text, Vector3 position, Camera camera) => -1;
	}

	public abstract class TMP_Text : MaskableGraphic, ILayoutElement
	{
		static readonly Regex TagPattern = new Regex("<[^>]*>");
		static readonly Regex LinkPattern = new Regex("<link=\"?([^\">]*)\"?>(.*?)</link>", RegexOptions.Singleline);

		[SerializeField] protected string m_text = string.Empty;
		[SerializeField] protected TMP_FontAsset m_fontAsset;
		[SerializeField] protected float m_fontSize = 36f;
		[SerializeField] protected FontStyles m_fontStyle = FontStyles.Normal;
		[SerializeField] protected TextAlignmentOptions m_textAlignment = TextAlignmentOptions.TopLeft;
		[NonSerialized] TMP_TextInfo m_textInfo;
		bool m_infoDirty = true;

		public virtual string text
		{
			get => m_text;
			set
			{
				if (m_text == value)
					return;
				m_text = value ?? string.Empty;
				m_infoDirty = true;
				havePropertiesChanged = true;
				SetVerticesDirty();
				SetLayoutDirty();
			}
		}

		public override Color color { get => base.color; set => base.color = value; }
		public float alpha { get => color.a; set { Color c = color; c.a = value; color = c; } }
		public TMP_FontAsset font { get => m_fontAsset; set => m_fontAsset = value; }
		public virtual Material fontSharedMaterial { get; set; }
		public virtual Material fontMaterial { get => fontSharedMaterial; set => fontSharedMaterial = value; }
		public float fontSize { get => m_fontSize; set { m_fontSize = value; havePropertiesChanged = true; } }
		public FontStyles fontStyle { get => m_fontStyle; set => m_fontStyle = value; }
		public bool isUsingBold => (m_fontStyle & FontStyles.Bold) != 0;
		public TextAlignmentOptions alignment { get => m_textAlignment; set => m_textAlignment = value; }
		public bool enableAutoSizing { get; set; }
		public float fontSizeMin { get; set; }
		public float fontSizeMax { get; set; }
		public bool enableWordWrapping { get; set; } = true;
		public TextOverflowModes overflowMode { get; set; }
		public bool richText { get; set; } = true;
		public bool parseCtrlCharacters { get; set; } = true;
		public bool isRightToLeftText { get; set; }
		public float characterSpacing { get; set; }
		public float wordSpacing { get; set; }
		public float lineSpacing { get; set; }
		public float paragraphSpacing { get; set; }
		public Vector4 margin { get; set; }
		public int maxVisibleCharacters { get; set; } = 99999;
		public int maxVisibleWords { get; set; } = 99999;
		public int maxVisibleLines { get; set; } = 99999;
		public int firstVisibleCharacter { get; set; }
		public int pageToDisplay { get; set; } = 1;
		public bool autoSizeTextContainer { get; set; }
		public bool havePropertiesChanged { get; set; }
		public Color32 faceColor { get; set; } = new Color32(255, 255, 255, 255);
		public Color32 outlineColor { get; set; } = new Color32(0, 0, 0, 255);
		public float outlineWidth { get; set; }
		/// <summary>
		/// Always false here. TextMesh Pro sets these after laying the text out in its rectangle.
		/// </summary>
		public bool isTextOverflowing => false;
		public bool isTextTruncated => false;
		public float preferredWidth => TextSizeOf(GetParsedText(), true);
		public float preferredHeight => TextSizeOf(GetParsedText(), false);
		public float renderedWidth => preferredWidth;
		public float renderedHeight => preferredHeight;
		public Bounds bounds => new Bounds(Vector3.zero, new Vector3(preferredWidth, preferredHeight, 0f));
		public Bounds textBounds => bounds;

		public TMP_TextInfo textInfo
		{
			get
			{
				if (m_textInfo == null || m_infoDirty)
					BuildTextInfo();
				return m_textInfo;
			}
		}

		/// <summary>
		/// Gives a rough size in place of glyph layout, with no word wrapping. Width is the longest
		/// line's length times half the font size; height is the line count times 1.2 times the
		/// font size. For "ab\ncde" at size 36 that is 3 × 18 = 54 wide and 2 × 43.2 = 86.4 high.
		/// </summary>
		float TextSizeOf(string parsed, bool width)
		{
			if (string.IsNullOrEmpty(parsed))
				return 0f;
			string[] lines = parsed.Split('\n');
			if (!width)
				return lines.Length * m_fontSize * 1.2f;
			int longest = 0;
			foreach (string line in lines)
				longest = Math.Max(longest, line.Length);
			return longest * m_fontSize * 0.5f;
		}

		/// <summary>
		/// Counts come from the tag-stripped text. Lines are only those split by '\n' and pageCount
		/// is always 1, whereas TextMesh Pro also counts lines made by wrapping.
		/// </summary>
		void BuildTextInfo()
		{
			m_infoDirty = false;
			m_textInfo = m_textInfo ?? new TMP_TextInfo(this);
			string parsed = GetParsedText();
			m_textInfo.characterCount = parsed.Length;
			int lines = 0;
			foreach (char c in parsed)
				if (c == '\n')
					lines++;
			m_textInfo.lineCount = parsed.Length == 0 ? 0 : lines + 1;
			m_textInfo.pageCount = 1;
			m_textInfo.wordCount = parsed.Split(new[] { ' ', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries).Length;
			MatchCollection links = richText ? LinkPattern.Matches(m_text ?? string.Empty) : null;
			int count = links?.Count ?? 0;
			m_textInfo.linkCount = count;
			m_textInfo.linkInfo = new TMP_LinkInfo[count];
			for (int i = 0; i < count; i++)
			{
				Match m = links[i];
				string before = TagPattern.Replace(m_text.Substring(0, m.Index), string.Empty);
				string linkText = TagPattern.Replace(m.Groups[2].Value, string.Empty);
				m_textInfo.linkInfo[i] = new TMP_LinkInfo
				{
					textComponent = this,
					hashCode = m.Groups[1].Value.GetHashCode(),
					linkId = m.Groups[1].Value,
					linkIdFirstCharacterIndex = m.Groups[1].Index,
					linkIdLength = m.Groups[1].Length,
					linkText = linkText,
					linkTextfirstCharacterIndex = before.Length,
					linkTextLength = linkText.Length
				};
			}
		}

		/// <summary>
		/// Anything between '&lt;' and '&gt;' is removed as a tag, so "1 &lt; 2 &gt; 0" parses to
		/// "1  0". TextMesh Pro keeps tags it does not recognise as visible text.
		/// </summary>
		public string GetParsedText() => richText ? TagPattern.Replace(m_text ?? string.Empty, string.Empty) : (m_text ?? string.Empty);

		public void SetText(string sourceText) => text = sourceText;
		public void SetText(string sourceText, bool syncTextInputBox) => text = sourceText;
		public void SetText(System.Text.StringBuilder sourceText) => text = sourceText?.ToString();
		public void SetText(char[] sourceText) => text = sourceText == null ? string.Empty : new string(sourceText);
		public void SetText(char[] sourceText, int start, int length) => text = new string(sourceText, start, length);
		public void SetText(string sourceText, float arg0) => text = FormatArgs(sourceText, arg0);
		public void SetText(string sourceText, float arg0, float arg1) => text = FormatArgs(sourceText, arg0, arg1);
		public void SetText(string sourceText, float arg0, float arg1, float arg2) => text = FormatArgs(sourceText, arg0, arg1, arg2);

		/// <summary>TMP's own format: {0}, {1:2} (two decimals) ...</summary>
		static string FormatArgs(string format, params float[] args)
		{
			return Regex.Replace(format ?? string.Empty, "\\{(\\d)(?::(\\d))?\\}", m =>
			{
				int index = m.Groups[1].Value[0] - '0';
				if (index >= args.Length)
					return m.Value;
				int decimals = m.Groups[2].Success ? m.Groups[2].Value[0] - '0' : 0;
				return args[index].ToString("F" + decimals, System.Globalization.CultureInfo.InvariantCulture);
			});
		}

		public void ForceMeshUpdate(bool ignoreActiveState = false, bool forceTextReparsing = false) { m_infoDirty = true; havePropertiesChanged = false; }
		public Vector2 GetPreferredValues() => new Vector2(preferredWidth, preferredHeight);
		/// <summary>
		/// width and height are ignored, so no wrapping to a given width is measured, unlike in
		/// TextMesh Pro.
		/// </summary>
		public Vector2 GetPreferredValues(float width, float height) => GetPreferredValues();
		public Vector2 GetPreferredValues(string text) { string parsed = richText ? TagPattern.Replace(text ?? string.Empty, string.Empty) : text ?? string.Empty; return new Vector2(TextSizeOf(parsed, true), TextSizeOf(parsed, false)); }
		public Vector2 GetPreferredValues(string text, float width, float height) => GetPreferredValues(text);
		public Vector2 GetRenderedValues() => GetPreferredValues();
		public Vector2 GetRenderedValues(bool onlyVisibleCharacters) => GetPreferredValues();
		public void UpdateMeshPadding() { }
		public void UpdateVertexData() { }
		public void ClearMesh() { }
		public virtual void CalculateLayoutInputHorizontal() { }
		public virtual void CalculateLayoutInputVertical() { }
		public virtual float minWidth => 0f;
		public virtual float flexibleWidth => -1f;
		public virtual float minHeight => 0f;
		public virtual float flexibleHeight => -1f;
		public virtual int layoutPriority => 0;
	}



	public class TextMeshProUGUI : TMP_Text
	{
	}

	public class TextMeshPro : TMP_Text
	{
		public int sortingOrder { get; set; }
		public int sortingLayerID { get; set; }
	}
}
