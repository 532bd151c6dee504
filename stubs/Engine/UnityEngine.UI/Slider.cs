// Stand-in for Unity UI: Slider, Scrollbar, ScrollRect (keep values, fire onValueChanged).
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Slider : Selectable, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
	{
		public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }

		[Serializable]
		public class SliderEvent : UnityEvent<float> { }

		[SerializeField] float m_MinValue;
		[SerializeField] float m_MaxValue = 1f;
		[SerializeField] bool m_WholeNumbers;
		[SerializeField] protected float m_Value;
		[SerializeField] SliderEvent m_OnValueChanged = new SliderEvent();

		/// <summary>
		/// fillRect and handleRect are only stored here; Unity's Slider uses them to size the fill
		/// and place the handle, which this stub never does.
		/// </summary>
		public RectTransform fillRect { get; set; }
		public RectTransform handleRect { get; set; }
		public Direction direction { get; set; }
		public float minValue { get => m_MinValue; set { m_MinValue = value; Set(m_Value); } }
		public float maxValue { get => m_MaxValue; set { m_MaxValue = value; Set(m_Value); } }
		public bool wholeNumbers { get => m_WholeNumbers; set { m_WholeNumbers = value; Set(m_Value); } }
		public SliderEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }

		public virtual float value
		{
			get => wholeNumbers ? Mathf.Round(m_Value) : m_Value;
			set => Set(value);
		}

		public float normalizedValue
		{
			get => Mathf.Approximately(minValue, maxValue) ? 0f : Mathf.InverseLerp(minValue, maxValue, value);
			set => this.value = Mathf.Lerp(minValue, maxValue, value);
		}

		public virtual void SetValueWithoutNotify(float input) => Set(input, false);

		float ClampValue(float input)
		{
			float v = Mathf.Clamp(input, minValue, maxValue);
			return wholeNumbers ? Mathf.Round(v) : v;
		}

		protected virtual void Set(float input, bool sendCallback = true)
		{
			float newValue = ClampValue(input);
			if (m_Value == newValue)
				return;
			m_Value = newValue;
			if (sendCallback)
				m_OnValueChanged.Invoke(newValue);
		}

		/// <summary>
		/// Dragging leaves the value unchanged here; Unity's Slider sets the value from the pointer
		/// position.
		/// </summary>
		public virtual void OnDrag(PointerEventData eventData) { }
		public virtual void OnInitializePotentialDrag(PointerEventData eventData) => eventData.useDragThreshold = false;
		public virtual void Rebuild(CanvasUpdate executing) { }
		public virtual void LayoutComplete() { }
		public virtual void GraphicUpdateComplete() { }
		/// <summary>
		/// includeRectLayouts is ignored and only the direction changes; when it is true, Unity
		/// also flips the RectTransform layout.
		/// </summary>
		public void SetDirection(Direction direction, bool includeRectLayouts) => this.direction = direction;
	}

	public class Scrollbar : Selectable, IBeginDragHandler, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
	{
		public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }

		[Serializable]
		public class ScrollEvent : UnityEvent<float> { }

		[SerializeField] float m_Value;
		[SerializeField] float m_Size = 0.2f;
		[SerializeField] int m_NumberOfSteps;
		[SerializeField] ScrollEvent m_OnValueChanged = new ScrollEvent();

		public RectTransform handleRect { get; set; }
		public Direction direction { get; set; }
		public float size { get => m_Size; set => m_Size = Mathf.Clamp01(value); }
		public int numberOfSteps { get => m_NumberOfSteps; set { m_NumberOfSteps = value; Set(m_Value); } }
		public ScrollEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }

		public float value
		{
			get
			{
				float v = m_Value;
				if (m_NumberOfSteps > 1)
					v = Mathf.Round(v * (m_NumberOfSteps - 1)) / (m_NumberOfSteps - 1);
				return v;
			}
			set => Set(value);
		}

		public virtual void SetValueWithoutNotify(float input) => Set(input, false);

		void Set(float input, bool sendCallback = true)
		{
			float old = m_Value;
			m_Value = Mathf.Clamp01(input);
			if (old == value)
				return;
			if (sendCallback)
				m_OnValueChanged.Invoke(value);
		}

		public virtual void OnBeginDrag(PointerEventData eventData) { }
		/// <summary>
		/// Dragging moves neither the handle nor the value here, unlike Unity's Scrollbar.
		/// </summary>
		public virtual void OnDrag(PointerEventData eventData) { }
		public virtual void OnInitializePotentialDrag(PointerEventData eventData) => eventData.useDragThreshold = false;
		public virtual void Rebuild(CanvasUpdate executing) { }
		public virtual void LayoutComplete() { }
		public virtual void GraphicUpdateComplete() { }
		public void SetDirection(Direction direction, bool includeRectLayouts) => this.direction = direction;
	}

	public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler, ICanvasElement, ILayoutElement, ILayoutGroup
	{
		public enum MovementType { Unrestricted, Elastic, Clamped }
		public enum ScrollbarVisibility { Permanent, AutoHide, AutoHideAndExpandViewport }

		[Serializable]
		public class ScrollRectEvent : UnityEvent<Vector2> { }

		[SerializeField] RectTransform m_Content;
		[SerializeField] RectTransform m_Viewport;
		[SerializeField] Scrollbar m_HorizontalScrollbar;
		[SerializeField] Scrollbar m_VerticalScrollbar;
		[SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
		/// <summary>
		/// The scroll position lives only in this field; Unity's ScrollRect works it out from the
		/// content and viewport bounds, and moves the content when it is set.
		/// </summary>
		Vector2 m_NormalizedPosition = new Vector2(0f, 1f);

		public RectTransform content { get => m_Content; set => m_Content = value; }
		public RectTransform viewport { get => m_Viewport; set => m_Viewport = value; }
		public bool horizontal { get; set; } = true;
		public bool vertical { get; set; } = true;
		public MovementType movementType { get; set; } = MovementType.Elastic;
		public float elasticity { get; set; } = 0.1f;
		public bool inertia { get; set; } = true;
		public float decelerationRate { get; set; } = 0.135f;
		public float scrollSensitivity { get; set; } = 1f;
		public Vector2 velocity { get; set; }
		public ScrollbarVisibility horizontalScrollbarVisibility { get; set; }
		public ScrollbarVisibility verticalScrollbarVisibility { get; set; }
		public float horizontalScrollbarSpacing { get; set; }
		public float verticalScrollbarSpacing { get; set; }
		public ScrollRectEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }

		public Scrollbar horizontalScrollbar
		{
			get => m_HorizontalScrollbar;
			set
			{
				m_HorizontalScrollbar?.onValueChanged.RemoveListener(SetHorizontalNormalizedPosition);
				m_HorizontalScrollbar = value;
				m_HorizontalScrollbar?.onValueChanged.AddListener(SetHorizontalNormalizedPosition);
			}
		}

		public Scrollbar verticalScrollbar
		{
			get => m_VerticalScrollbar;
			set
			{
				m_VerticalScrollbar?.onValueChanged.RemoveListener(SetVerticalNormalizedPosition);
				m_VerticalScrollbar = value;
				m_VerticalScrollbar?.onValueChanged.AddListener(SetVerticalNormalizedPosition);
			}
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			m_HorizontalScrollbar?.onValueChanged.RemoveListener(SetHorizontalNormalizedPosition);
			m_HorizontalScrollbar?.onValueChanged.AddListener(SetHorizontalNormalizedPosition);
			m_VerticalScrollbar?.onValueChanged.RemoveListener(SetVerticalNormalizedPosition);
			m_VerticalScrollbar?.onValueChanged.AddListener(SetVerticalNormalizedPosition);
		}

		protected override void OnDisable()
		{
			m_HorizontalScrollbar?.onValueChanged.RemoveListener(SetHorizontalNormalizedPosition);
			m_VerticalScrollbar?.onValueChanged.RemoveListener(SetVerticalNormalizedPosition);
			base.OnDisable();
		}

		public Vector2 normalizedPosition
		{
			get => m_NormalizedPosition;
			set
			{
				SetNormalizedPosition(value.x, 0);
				SetNormalizedPosition(value.y, 1);
			}
		}

		public float horizontalNormalizedPosition { get => m_NormalizedPosition.x; set => SetNormalizedPosition(value, 0); }
		public float verticalNormalizedPosition { get => m_NormalizedPosition.y; set => SetNormalizedPosition(value, 1); }

		void SetHorizontalNormalizedPosition(float value) => SetNormalizedPosition(value, 0);
		void SetVerticalNormalizedPosition(float value) => SetNormalizedPosition(value, 1);

		protected virtual void SetNormalizedPosition(float value, int axis)
		{
			if (m_NormalizedPosition[axis] == value)
				return;
			m_NormalizedPosition[axis] = value;
			Scrollbar bar = axis == 0 ? m_HorizontalScrollbar : m_VerticalScrollbar;
			bar?.SetValueWithoutNotify(value);
			// onValueChanged fires at once for each change here; Unity fires it from LateUpdate
			// after the content has moved.
			m_OnValueChanged.Invoke(m_NormalizedPosition);
		}

		public virtual void StopMovement() => velocity = Vector2.zero;

		public virtual void OnScroll(PointerEventData data)
		{
			if (!IsActive())
				return;
			Vector2 delta = data.scrollDelta;
			delta.y *= -1f;
			// Here a wheel step shifts the normalized position by a tenth of the delta times
			// scrollSensitivity, and with both axes enabled nothing changes; Unity moves the
			// content in pixels on both axes.
			if (vertical && !horizontal)
				verticalNormalizedPosition = Mathf.Clamp01(verticalNormalizedPosition - delta.y * 0.1f * scrollSensitivity);
			else if (horizontal && !vertical)
				horizontalNormalizedPosition = Mathf.Clamp01(horizontalNormalizedPosition + (Mathf.Abs(delta.y) > Mathf.Abs(delta.x) ? delta.y : delta.x) * 0.1f * scrollSensitivity);
		}

		public virtual void OnInitializePotentialDrag(PointerEventData eventData) => velocity = Vector2.zero;
		public virtual void OnBeginDrag(PointerEventData eventData) { }
		public virtual void OnEndDrag(PointerEventData eventData) { }
		public virtual void OnDrag(PointerEventData eventData) { }
		public virtual void Rebuild(CanvasUpdate executing) { }
		public virtual void LayoutComplete() { }
		public virtual void GraphicUpdateComplete() { }
		public virtual void CalculateLayoutInputHorizontal() { }
		public virtual void CalculateLayoutInputVertical() { }
		public virtual float minWidth => -1f;
		public virtual float preferredWidth => -1f;
		public virtual float flexibleWidth => -1f;
		public virtual float minHeight => -1f;
		public virtual float preferredHeight => -1f;
		public virtual float flexibleHeight => -1f;
		public virtual int layoutPriority => -1;
		public virtual void SetLayoutHorizontal() { }
		public virtual void SetLayoutVertical() { }
	}
}
