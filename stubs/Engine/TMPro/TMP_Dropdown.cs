// Stand-in for TextMesh Pro: TMP_Dropdown (options, value, onValueChanged; the list is not drawn).
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace TMPro
{
	public class TMP_Dropdown : Selectable, IPointerClickHandler, ISubmitHandler, ICancelHandler
	{
		[Serializable]
		public class OptionData
		{
			public OptionData() { }
			public OptionData(string text) { this.text = text; }
			public OptionData(Sprite image) { this.image = image; }
			public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
			public string text { get; set; }
			public Sprite image { get; set; }
		}

		[Serializable]
		public class OptionDataList
		{
			public List<OptionData> options { get; set; } = new List<OptionData>();
		}

		[Serializable]
		public class DropdownEvent : UnityEvent<int> { }

		[SerializeField] RectTransform m_Template;
		[SerializeField] TMP_Text m_CaptionText;
		[SerializeField] Image m_CaptionImage;
		[SerializeField] TMP_Text m_ItemText;
		[SerializeField] Image m_ItemImage;
		[SerializeField] int m_Value;
		[SerializeField] OptionDataList m_Options = new OptionDataList();
		[SerializeField] DropdownEvent m_OnValueChanged = new DropdownEvent();

		public RectTransform template { get => m_Template; set => m_Template = value; }
		public TMP_Text captionText { get => m_CaptionText; set { m_CaptionText = value; RefreshShownValue(); } }
		public Image captionImage { get => m_CaptionImage; set { m_CaptionImage = value; RefreshShownValue(); } }
		public TMP_Text itemText { get => m_ItemText; set => m_ItemText = value; }
		public Image itemImage { get => m_ItemImage; set => m_ItemImage = value; }
		public List<OptionData> options { get => m_Options.options; set { m_Options.options = value; RefreshShownValue(); } }
		public DropdownEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }
		public float alphaFadeSpeed { get; set; } = 0.15f;
		public bool IsExpanded { get; private set; }

		public int value
		{
			get => m_Value;
			set => Set(value);
		}

		public void SetValueWithoutNotify(int input) => Set(input, false);

		void Set(int value, bool sendCallback = true)
		{
			if (value == m_Value || options.Count == 0)
				return;
			m_Value = Mathf.Clamp(value, 0, options.Count - 1);
			RefreshShownValue();
			if (sendCallback)
				m_OnValueChanged.Invoke(m_Value);
		}

		public void RefreshShownValue()
		{
			OptionData data = m_Value >= 0 && m_Value < options.Count ? options[m_Value] : null;
			if (m_CaptionText != null)
				m_CaptionText.text = data?.text ?? string.Empty;
			if (m_CaptionImage != null)
			{
				m_CaptionImage.sprite = data?.image;
				m_CaptionImage.enabled = m_CaptionImage.sprite != null;
			}
		}

		public void AddOptions(List<OptionData> options) { this.options.AddRange(options); RefreshShownValue(); }

		public void AddOptions(List<string> options)
		{
			foreach (string s in options)
				this.options.Add(new OptionData(s));
			RefreshShownValue();
		}

		public void AddOptions(List<Sprite> options)
		{
			foreach (Sprite s in options)
				this.options.Add(new OptionData(s));
			RefreshShownValue();
		}

		public void ClearOptions()
		{
			options.Clear();
			m_Value = 0;
			RefreshShownValue();
		}

		/// <summary>
		/// Only marks the dropdown as expanded. TextMesh Pro also builds the option list from the
		/// template and shows it, and its Hide removes that list; here nothing is created or
		/// removed.
		/// </summary>
		public void Show()
		{
			if (!IsActive() || !IsInteractable() || IsExpanded)
				return;
			IsExpanded = true;
		}

		public void Hide() => IsExpanded = false;

		public virtual void OnPointerClick(PointerEventData eventData) => Show();
		public virtual void OnSubmit(BaseEventData eventData) => Show();
		public virtual void OnCancel(BaseEventData eventData) => Hide();
	}
}
