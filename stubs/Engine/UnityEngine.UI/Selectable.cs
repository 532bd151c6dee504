// Stand-in for Unity UI: Selectable, Button, Toggle, ToggleGroup (keep state, fire their events).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	[Serializable]
	public struct ColorBlock
	{
		public Color normalColor { get; set; }
		public Color highlightedColor { get; set; }
		public Color pressedColor { get; set; }
		public Color selectedColor { get; set; }
		public Color disabledColor { get; set; }
		public float colorMultiplier { get; set; }
		public float fadeDuration { get; set; }

		public static ColorBlock defaultColorBlock => new ColorBlock
		{
			normalColor = Color.white,
			highlightedColor = new Color(0.9607843f, 0.9607843f, 0.9607843f, 1f),
			pressedColor = new Color(0.78431374f, 0.78431374f, 0.78431374f, 1f),
			selectedColor = new Color(0.9607843f, 0.9607843f, 0.9607843f, 1f),
			disabledColor = new Color(0.78431374f, 0.78431374f, 0.78431374f, 0.5019608f),
			colorMultiplier = 1f,
			fadeDuration = 0.1f
		};
	}

	[Serializable]
	public struct SpriteState
	{
		public Sprite highlightedSprite { get; set; }
		public Sprite pressedSprite { get; set; }
		public Sprite selectedSprite { get; set; }
		public Sprite disabledSprite { get; set; }
	}


	[Serializable]
	public struct Navigation
	{
		[Flags]
		public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }

		public Mode mode { get; set; }
		public bool wrapAround { get; set; }
		public Selectable selectOnUp { get; set; }
		public Selectable selectOnDown { get; set; }
		public Selectable selectOnLeft { get; set; }
		public Selectable selectOnRight { get; set; }
		public static Navigation defaultNavigation => new Navigation { mode = Mode.Automatic };
	}

	public class Selectable : UIBehaviour, IMoveHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, ISelectHandler, IDeselectHandler
	{
		public enum Transition { None, ColorTint, SpriteSwap, Animation }

		protected enum SelectionState { Normal, Highlighted, Pressed, Selected, Disabled }

		static readonly List<Selectable> s_Selectables = new List<Selectable>();

		[SerializeField] bool m_Interactable = true;
		[SerializeField] Graphic m_TargetGraphic;
		bool m_GroupsAllowInteraction = true;
		bool isPointerInside;
		bool isPointerDown;
		bool hasSelection;

		public static Selectable[] allSelectablesArray => s_Selectables.ToArray();
		public static int allSelectableCount => s_Selectables.Count;

		public Navigation navigation { get; set; } = Navigation.defaultNavigation;
		public Transition transition { get; set; } = Transition.ColorTint;
		public ColorBlock colors { get; set; } = ColorBlock.defaultColorBlock;
		public SpriteState spriteState { get; set; }
		public Graphic targetGraphic { get => m_TargetGraphic; set => m_TargetGraphic = value; }
		public Image image { get => m_TargetGraphic as Image; set => m_TargetGraphic = value; }
		public Animator animator => GetComponent<Animator>();

		public bool interactable
		{
			get => m_Interactable;
			set
			{
				if (m_Interactable == value)
					return;
				m_Interactable = value;
				if (!m_Interactable && EventSystem.current != null && EventSystem.current.currentSelectedGameObject == gameObject)
					EventSystem.current.SetSelectedGameObject(null);
				OnSetProperty();
			}
		}

		protected SelectionState currentSelectionState
		{
			get
			{
				if (!IsInteractable())
					return SelectionState.Disabled;
				if (isPointerDown)
					return SelectionState.Pressed;
				if (hasSelection)
					return SelectionState.Selected;
				return isPointerInside ? SelectionState.Highlighted : SelectionState.Normal;
			}
		}

		/// <summary>False when this or a CanvasGroup above it that blocks interaction says so.</summary>
		public virtual bool IsInteractable()
		{
			if (!m_Interactable)
				return false;
			for (Transform t = transform; t != null; t = t.parent)
			{
				foreach (CanvasGroup g in t.GetComponents<CanvasGroup>())
				{
					if (g.enabled && !g.interactable)
						return false;
					if (g.ignoreParentGroups)
						return m_GroupsAllowInteraction;
				}
			}
			return m_GroupsAllowInteraction;
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			if (!s_Selectables.Contains(this))
				s_Selectables.Add(this);
			OnSetProperty();
		}

		protected override void OnDisable()
		{
			s_Selectables.Remove(this);
			isPointerInside = isPointerDown = hasSelection = false;
			base.OnDisable();
		}

		protected virtual void OnSetProperty() => DoStateTransition(currentSelectionState, false);
		protected virtual void InstantClearState() { isPointerInside = isPointerDown = hasSelection = false; }
		/// <summary>
		/// Empty, so no state ever tints targetGraphic, swaps sprites or drives the animator; Unity
		/// applies whatever transition is set.
		/// </summary>
		protected virtual void DoStateTransition(SelectionState state, bool instant) { }

		protected bool IsHighlighted() => IsActive() && IsInteractable() && isPointerInside && !isPointerDown && !hasSelection;
		protected bool IsPressed() => IsActive() && IsInteractable() && isPointerDown;

		public virtual void Select()
		{
			if (EventSystem.current == null || EventSystem.current.alreadySelecting)
				return;
			EventSystem.current.SetSelectedGameObject(gameObject);
		}

		/// <summary>
		/// Each returns the navigation's explicit target whatever the mode; Unity does so only in
		/// Explicit mode, and otherwise it searches all selectables by position, honouring
		/// Horizontal, Vertical and wrapAround.
		/// </summary>
		public Selectable FindSelectableOnLeft() => navigation.selectOnLeft;
		public Selectable FindSelectableOnRight() => navigation.selectOnRight;
		public Selectable FindSelectableOnUp() => navigation.selectOnUp;
		public Selectable FindSelectableOnDown() => navigation.selectOnDown;

		/// <summary>
		/// Empty; Unity moves the selection to the neighbour in the event's direction.
		/// </summary>
		public virtual void OnMove(AxisEventData eventData) { }

		public virtual void OnPointerDown(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left)
				return;
			if (IsInteractable() && navigation.mode != Navigation.Mode.None && EventSystem.current != null)
				EventSystem.current.SetSelectedGameObject(gameObject, eventData);
			isPointerDown = true;
			OnSetProperty();
		}

		public virtual void OnPointerUp(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left)
				return;
			isPointerDown = false;
			OnSetProperty();
		}

		public virtual void OnPointerEnter(PointerEventData eventData) { isPointerInside = true; OnSetProperty(); }
		public virtual void OnPointerExit(PointerEventData eventData) { isPointerInside = false; OnSetProperty(); }
		public virtual void OnSelect(BaseEventData eventData) { hasSelection = true; OnSetProperty(); }
		public virtual void OnDeselect(BaseEventData eventData) { hasSelection = false; OnSetProperty(); }
	}

	public class Button : Selectable, IPointerClickHandler, ISubmitHandler
	{
		[Serializable]
		public class ButtonClickedEvent : UnityEvent { }

		[SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

		public ButtonClickedEvent onClick { get => m_OnClick; set => m_OnClick = value; }

		void Press()
		{
			if (!IsActive() || !IsInteractable())
				return;
			m_OnClick.Invoke();
		}

		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left)
				return;
			Press();
		}

		public virtual void OnSubmit(BaseEventData eventData) => Press();
	}

	public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler, ICanvasElement
	{
		public enum ToggleTransition { None, Fade }

		[Serializable]
		public class ToggleEvent : UnityEvent<bool> { }

		[SerializeField] bool m_IsOn;
		[SerializeField] ToggleGroup m_Group;
		public ToggleTransition toggleTransition = ToggleTransition.Fade;
		public Graphic graphic;
		public ToggleEvent onValueChanged = new ToggleEvent();

		public ToggleGroup group
		{
			get => m_Group;
			set
			{
				SetToggleGroup(value, true);
			}
		}

		public bool isOn
		{
			get => m_IsOn;
			set => Set(value, true);
		}

		public void SetIsOnWithoutNotify(bool value) => Set(value, false);

		protected override void OnEnable()
		{
			base.OnEnable();
			SetToggleGroup(m_Group, false);
		}

		protected override void OnDisable()
		{
			SetToggleGroup(null, false);
			base.OnDisable();
		}

		void SetToggleGroup(ToggleGroup newGroup, bool setMemberValue)
		{
			if (m_Group != null)
				m_Group.UnregisterToggle(this);
			if (setMemberValue)
				m_Group = newGroup;
			if (newGroup != null && IsActive())
				newGroup.RegisterToggle(this);
			if (newGroup != null && isOn && IsActive())
				newGroup.NotifyToggleOn(this);
		}

		void Set(bool value, bool sendCallback)
		{
			if (m_IsOn == value)
				return;
			m_IsOn = value;
			if (m_Group != null && m_Group.isActiveAndEnabled && IsActive())
			{
				if (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff))
				{
					m_IsOn = true;
					m_Group.NotifyToggleOn(this, sendCallback);
				}
			}
			PlayEffect();
			if (sendCallback)
				onValueChanged.Invoke(m_IsOn);
		}

		/// <summary>
		/// Always instant, ignoring toggleTransition; Unity sets the alpha at once only when the
		/// transition is None and otherwise fades it over 0.1 seconds.
		/// </summary>
		void PlayEffect()
		{
			if (graphic != null)
				graphic.CrossFadeAlpha(m_IsOn ? 1f : 0f, 0f, true);
		}

		void InternalToggle()
		{
			if (!IsActive() || !IsInteractable())
				return;
			isOn = !isOn;
		}

		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left)
				return;
			InternalToggle();
		}

		public virtual void OnSubmit(BaseEventData eventData) => InternalToggle();

		public virtual void Rebuild(CanvasUpdate executing) { }
		public virtual void LayoutComplete() { }
		public virtual void GraphicUpdateComplete() { }
	}

	public class ToggleGroup : UIBehaviour
	{
		[SerializeField] bool m_AllowSwitchOff;
		[NonSerialized] protected List<Toggle> m_Toggles = new List<Toggle>();

		public bool allowSwitchOff { get => m_AllowSwitchOff; set => m_AllowSwitchOff = value; }

		protected override void Start()
		{
			EnsureValidState();
			base.Start();
		}

		protected override void OnEnable()
		{
			EnsureValidState();
			base.OnEnable();
		}

		void ValidateToggleIsInGroup(Toggle toggle)
		{
			if (toggle == null || !m_Toggles.Contains(toggle))
				throw new ArgumentException($"Toggle {toggle} is not part of ToggleGroup {this}");
		}

		public void NotifyToggleOn(Toggle toggle, bool sendCallback = true)
		{
			ValidateToggleIsInGroup(toggle);
			foreach (Toggle t in m_Toggles.ToArray())
			{
				if (t == toggle)
					continue;
				if (sendCallback)
					t.isOn = false;
				else
					t.SetIsOnWithoutNotify(false);
			}
		}

		public void UnregisterToggle(Toggle toggle)
		{
			m_Toggles.Remove(toggle);
		}

		public void RegisterToggle(Toggle toggle)
		{
			if (!m_Toggles.Contains(toggle))
				m_Toggles.Add(toggle);
		}

		public void EnsureValidState()
		{
			if (!allowSwitchOff && !AnyTogglesOn() && m_Toggles.Count != 0)
			{
				m_Toggles[0].isOn = true;
				NotifyToggleOn(m_Toggles[0]);
			}
			IEnumerable<Toggle> active = ActiveToggles();
			if (active.Count() > 1)
			{
				Toggle first = GetFirstActiveToggle();
				foreach (Toggle t in active.ToArray())
					if (t != first)
						t.isOn = false;
			}
		}

		public bool AnyTogglesOn() => m_Toggles.Find(x => x.isOn) != null;
		public IEnumerable<Toggle> ActiveToggles() => m_Toggles.Where(x => x.isOn);
		public Toggle GetFirstActiveToggle() => ActiveToggles().FirstOrDefault();

		public void SetAllTogglesOff(bool sendCallback = true)
		{
			bool old = m_AllowSwitchOff;
			m_AllowSwitchOff = true;
			foreach (Toggle t in m_Toggles.ToArray())
			{
				if (sendCallback)
					t.isOn = false;
				else
					t.SetIsOnWithoutNotify(false);
			}
			m_AllowSwitchOff = old;
		}
	}
}
