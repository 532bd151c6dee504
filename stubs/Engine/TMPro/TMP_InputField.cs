// Stand-in for TextMesh Pro: TMP_InputField (text, onValueChanged, onEndEdit, onSubmit, onSelect/onDeselect; no caret drawing).
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace TMPro
{
	public class TMP_InputField : Selectable, IUpdateSelectedHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerClickHandler, ISubmitHandler, ICancelHandler, ICanvasElement, ILayoutElement, IScrollHandler
	{
		public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
		public enum InputType { Standard, AutoCorrect, Password }
		public enum CharacterValidation { None, Digit, Integer, Decimal, Alphanumeric, Name, Regex, EmailAddress, CustomValidator }
		public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }

		public delegate char OnValidateInput(string text, int charIndex, char addedChar);

		[Serializable] public class SubmitEvent : UnityEvent<string> { }
		[Serializable] public class OnChangeEvent : UnityEvent<string> { }
		[Serializable] public class SelectionEvent : UnityEvent<string> { }
		[Serializable] public class TextSelectionEvent : UnityEvent<string, int, int> { }
		[Serializable] public class TouchScreenKeyboardEvent : UnityEvent<int> { }

		[SerializeField] protected TMP_Text m_TextComponent;
		[SerializeField] protected Graphic m_Placeholder;
		[SerializeField] protected RectTransform m_TextViewport;
		[SerializeField] protected string m_Text = string.Empty;
		[SerializeField] int m_CharacterLimit;
		[SerializeField] SubmitEvent m_OnEndEdit = new SubmitEvent();
		[SerializeField] SubmitEvent m_OnSubmit = new SubmitEvent();
		[SerializeField] SelectionEvent m_OnSelect = new SelectionEvent();
		[SerializeField] SelectionEvent m_OnDeselect = new SelectionEvent();
		[SerializeField] TextSelectionEvent m_OnTextSelection = new TextSelectionEvent();
		[SerializeField] TextSelectionEvent m_OnEndTextSelection = new TextSelectionEvent();
		[SerializeField] OnChangeEvent m_OnValueChanged = new OnChangeEvent();
		bool m_Focused;

		// A placeholder input (its prefab is missing) gets its text and placeholder text parts on first ask.
		public TMP_Text textComponent { get => m_TextComponent != null || !gameObject.isPlaceholder ? m_TextComponent : m_TextComponent = transform.Find("Text").GetComponent<TextMeshProUGUI>(); set => m_TextComponent = value; }
		public Graphic placeholder { get => m_Placeholder != null || !gameObject.isPlaceholder ? m_Placeholder : m_Placeholder = transform.Find("Placeholder").GetComponent<TextMeshProUGUI>(); set => m_Placeholder = value; }
		public RectTransform textViewport { get => m_TextViewport; set => m_TextViewport = value; }
		public SubmitEvent onEndEdit { get => m_OnEndEdit; set => m_OnEndEdit = value; }
		public SubmitEvent onSubmit { get => m_OnSubmit; set => m_OnSubmit = value; }
		public SelectionEvent onSelect { get => m_OnSelect; set => m_OnSelect = value; }
		public SelectionEvent onDeselect { get => m_OnDeselect; set => m_OnDeselect = value; }
		public TextSelectionEvent onTextSelection { get => m_OnTextSelection; set => m_OnTextSelection = value; }
		public TextSelectionEvent onEndTextSelection { get => m_OnEndTextSelection; set => m_OnEndTextSelection = value; }
		public OnChangeEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }
		public OnValidateInput onValidateInput { get; set; }
		/// <summary>
		/// This value is only stored. In TextMesh Pro, setting the content type also sets lineType,
		/// inputType and characterValidation to match, but this stub leaves them as they were.
		/// </summary>
		public ContentType contentType { get; set; }
		public LineType lineType { get; set; }
		public InputType inputType { get; set; }
		public CharacterValidation characterValidation { get; set; }
		public TMP_FontAsset fontAsset { get => m_TextComponent != null ? m_TextComponent.font : null; set { if (m_TextComponent != null) m_TextComponent.font = value; } }
		public float pointSize { get => m_TextComponent != null ? m_TextComponent.fontSize : 0f; set { if (m_TextComponent != null) m_TextComponent.fontSize = value; } }
		public char asteriskChar { get; set; } = '*';
		public bool readOnly { get; set; }
		public bool richText { get; set; } = true;
		public bool isRichTextEditingAllowed { get; set; }
		public bool onFocusSelectAll { get; set; } = true;
		public bool resetOnDeActivation { get; set; } = true;
		public bool restoreOriginalTextOnEscape { get; set; } = true;
		public bool shouldHideMobileInput { get; set; }
		public bool shouldHideSoftKeyboard { get; set; }
		public bool customCaretColor { get; set; }
		public Color caretColor { get; set; } = new Color(0.19607843f, 0.19607843f, 0.19607843f, 1f);
		public Color selectionColor { get; set; } = new Color(0.65882355f, 0.80784315f, 1f, 0.7529412f);
		public float caretBlinkRate { get; set; } = 0.85f;
		public int caretWidth { get; set; } = 1;
		public bool multiLine => lineType != LineType.SingleLine;
		public bool isFocused => m_Focused;
		public bool wasCanceled { get; private set; }
		public int caretPosition { get; set; }
		public int stringPosition { get => caretPosition; set => caretPosition = value; }
		public int selectionAnchorPosition { get; set; }
		public int selectionFocusPosition { get; set; }
		public int selectionStringAnchorPosition { get => selectionAnchorPosition; set => selectionAnchorPosition = value; }
		public int selectionStringFocusPosition { get => selectionFocusPosition; set => selectionFocusPosition = value; }

		public int characterLimit
		{
			get => m_CharacterLimit;
			set { m_CharacterLimit = Math.Max(0, value); SetText(m_Text, true); }
		}

		public string text
		{
			get => m_Text;
			set => SetText(value, true);
		}

		public void SetTextWithoutNotify(string input) => SetText(input, false);

		protected void SetText(string value, bool sendCallback = true)
		{
			value = value ?? string.Empty;
			if (m_CharacterLimit > 0 && value.Length > m_CharacterLimit)
				value = value.Substring(0, m_CharacterLimit);
			if (m_Text == value)
				return;
			m_Text = value;
			if (m_TextComponent != null)
				m_TextComponent.text = contentType == ContentType.Password || inputType == InputType.Password ? new string(asteriskChar, value.Length) : value;
			if (m_Placeholder != null)
				m_Placeholder.enabled = string.IsNullOrEmpty(value);
			caretPosition = selectionAnchorPosition = selectionFocusPosition = Math.Min(caretPosition, value.Length);
			if (sendCallback)
				m_OnValueChanged.Invoke(m_Text);
		}

		/// <summary>
		/// Focus is taken at once and onSelect fires here, so a click or a submit fires it too. In
		/// TextMesh Pro, activation waits for a later update and onSelect is sent from OnSelect.
		/// </summary>
		public void ActivateInputField()
		{
			if (!IsActive() || !IsInteractable() || m_Focused)
				return;
			m_Focused = true;
			wasCanceled = false;
			m_OnSelect.Invoke(m_Text);
		}

		/// <summary>Ends the edit: onEndEdit then onDeselect fire with the text, as when the field loses focus.</summary>
		public void DeactivateInputField(bool clearSelection = false)
		{
			if (!m_Focused)
				return;
			// wasCanceled is not read here, so the text stays as typed after OnCancel. TextMesh
			// Pro puts back the text from before the edit when restoreOriginalTextOnEscape is set.
			m_Focused = false;
			m_OnEndEdit.Invoke(m_Text);
			if (clearSelection)
				selectionAnchorPosition = selectionFocusPosition = caretPosition;
		}

		public void ForceLabelUpdate()
		{
			if (m_TextComponent != null)
				m_TextComponent.text = m_Text;
		}

		public void MoveTextEnd(bool shift) { caretPosition = selectionFocusPosition = m_Text.Length; if (!shift) selectionAnchorPosition = caretPosition; }
		public void MoveTextStart(bool shift) { caretPosition = selectionFocusPosition = 0; if (!shift) selectionAnchorPosition = 0; }
		/// <summary>
		/// With no laid-out lines, these moves go to the start or end of the whole text and ignore
		/// ctrl. TextMesh Pro moves within the caret's own line.
		/// </summary>
		public void MoveToEndOfLine(bool shift, bool ctrl) => MoveTextEnd(shift);
		public void MoveToStartOfLine(bool shift, bool ctrl) => MoveTextStart(shift);

		public override void OnSelect(BaseEventData eventData)
		{
			base.OnSelect(eventData);
			ActivateInputField();
		}

		public override void OnDeselect(BaseEventData eventData)
		{
			DeactivateInputField();
			base.OnDeselect(eventData);
			m_OnDeselect.Invoke(m_Text);
		}

		public virtual void OnSubmit(BaseEventData eventData)
		{
			if (!IsActive() || !IsInteractable())
				return;
			if (m_Focused)
			{
				m_OnSubmit.Invoke(m_Text);
				DeactivateInputField();
			}
			else
				ActivateInputField();
		}

		public virtual void OnCancel(BaseEventData eventData)
		{
			wasCanceled = true;
			DeactivateInputField();
		}

		public virtual void OnPointerClick(PointerEventData eventData) => ActivateInputField();
		public virtual void OnUpdateSelected(BaseEventData eventData) { }
		public virtual void OnBeginDrag(PointerEventData eventData) { }
		public virtual void OnDrag(PointerEventData eventData) { }
		public virtual void OnEndDrag(PointerEventData eventData) { }
		public virtual void OnScroll(PointerEventData eventData) { }
		public virtual void Rebuild(CanvasUpdate update) { }
		public virtual void LayoutComplete() { }
		public virtual void GraphicUpdateComplete() { }
		public virtual void CalculateLayoutInputHorizontal() { }
		public virtual void CalculateLayoutInputVertical() { }
		public virtual float minWidth => 0f;
		public virtual float preferredWidth => m_TextComponent != null ? m_TextComponent.preferredWidth : 0f;
		public virtual float flexibleWidth => -1f;
		public virtual float minHeight => 0f;
		public virtual float preferredHeight => m_TextComponent != null ? m_TextComponent.preferredHeight : 0f;
		public virtual float flexibleHeight => -1f;
		public virtual int layoutPriority => 1;
	}
}
