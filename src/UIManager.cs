using System;
using System.Collections;
using System.Collections.Generic;
using FrameWork;
using UnityEngine;

/// <summary>
/// Shows and hides elements and keeps them in a stack of levels: ShowUI adds to the top level, StackToUI puts
/// the top level's screens aside under a new level, StackBack returns to them, ChangeToUI starts over.
/// Screens sit under one root per UILayer; the focus is the last shown screen of the highest layer.
/// </summary>
public class UIManager : MonoBehaviour
{
	private class StackLevel
	{
		public UIElement Root;
		public readonly List<UIElement> Shown = new List<UIElement>();
	}

	public static UIManager Instance { get; private set; }

	private readonly List<StackLevel> _stack = new List<StackLevel>();
	private readonly Dictionary<UILayer, Transform> _layerRoots = new Dictionary<UILayer, Transform>();
	private UIElement _focus;

	public Camera UiCamera { get; private set; }

	/// <summary>
	/// Hotkeys are blocked while a mask, a loading screen or a movie covers the screen.
	/// </summary>
	public bool BlockHotKey
	{
		get
		{
			foreach (StackLevel level in _stack)
				foreach (UIElement element in level.Shown)
					if (element.Layer == UILayer.LayerVeryTop && element.Exist)
						return true;
			return false;
		}
	}

	private void Awake()
	{
		Instance = this;
		UiCamera = new GameObject("UICamera").AddComponent<Camera>();
		UiCamera.transform.SetParent(transform, false);
		foreach (UILayer layer in Enum.GetValues(typeof(UILayer)))
		{
			RectTransform root = new GameObject(layer.ToString()).AddComponent<RectTransform>();
			root.SetParent(transform, false);
			_layerRoots[layer] = root;
		}
	}

	private void Update()
	{
		UIElement focus = FocusElement();
		if (focus != null && focus.QuickHideOnCancel && focus.UiBase != null && (CommonCommandKit.Esc.Check(focus) || CommonCommandKit.RightMouse.Check(focus)))
			focus.UiBase.QuickHide();
	}

	private void OnDestroy()
	{
		if (Instance == this)
			Instance = null;
	}

	public Transform GetLayerRoot(UILayer layer) => _layerRoots[layer];

	public void ShowUI(UIElement element)
	{
		if (element == null)
			return;
		if (element.Children == null && element.UiType == null)
		{
			Debug.LogWarning($"UIManager: {element.Name} has no screen in this build, not shown");
			return;
		}
		element.Show();
	}

	public void HideUI(UIElement element)
	{
		element?.Hide();
	}

	/// <summary>
	/// Hides every screen but the covering ones (loading, masks) and starts a new stack with this element.
	/// </summary>
	public void ChangeToUI(UIElement element)
	{
		List<UIElement> keep = new List<UIElement>();
		foreach (StackLevel level in _stack.ToArray())
			foreach (UIElement shown in level.Shown.ToArray())
			{
				if (shown.Layer == UILayer.LayerVeryTop && shown.Exist)
					keep.Add(shown);
				else
					shown.Hide(true);
			}
		_stack.Clear();
		StackLevel top = new StackLevel { Root = element };
		top.Shown.AddRange(keep);
		_stack.Add(top);
		ShowUI(element);
	}

	/// <summary>
	/// Puts the top level's screens aside (their OnHide run, inactive, still shown) and shows this element in a new level.
	/// </summary>
	public void StackToUI(UIElement element)
	{
		StackLevel below = Top();
		StackLevel top = new StackLevel { Root = element };
		foreach (UIElement shown in below.Shown.ToArray())
		{
			if (shown.Layer == UILayer.LayerVeryTop || (shown.CanReEnter && Contains(element, shown)))
			{
				below.Shown.Remove(shown);
				top.Shown.Add(shown);
			}
			else if (shown.UiBase != null)
			{
				// Hidden from view: what hangs on its hiding runs, once, as on a hide.
				shown.OnHide?.Invoke();
				shown.OnHide = null;
				shown.UiBase.gameObject.SetActive(false);
			}
		}
		_stack.Add(top);
		ShowUI(element);
	}

	/// <summary>
	/// Hides the top level's screens (at the frame's end) and brings back the level below.
	/// </summary>
	public void StackBack()
	{
		if (_stack.Count < 2)
			return;
		StackLevel top = Top();
		StackLevel below = _stack[_stack.Count - 2];
		foreach (UIElement shown in top.Shown.ToArray())
		{
			if (shown.Layer == UILayer.LayerVeryTop)
				continue;
			// Hidden at the frame's end: a caller hangs what follows the closing on OnDeActive after this call.
			StartCoroutine(HideAtFrameEnd(shown));
			top.Shown.Remove(shown);
		}
		_stack.Remove(top);
		below.Shown.AddRange(top.Shown);
		foreach (UIElement shown in below.Shown)
			if (shown.UiBase != null && !shown.UiBase.gameObject.activeSelf && shown.State != EUiElementState.Sleep)
				shown.UiBase.gameObject.SetActive(true);
		OnElementChanged();
	}

	private static IEnumerator HideAtFrameEnd(UIElement element)
	{
		yield return new WaitForEndOfFrame();
		element.Hide(true);
	}

	public bool IsFocusElement(UIElement element) => element != null && FocusElement() == element;

	public bool IsElementActive(UIElement element) => element != null && element.Exist;

	public Vector2 MousePosToLocalPos(RectTransform rectTransform)
	{
		RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, Input.mousePosition, UiCamera, out Vector2 local);
		return local;
	}

	/// <summary>
	/// The stack for the start's tree: each level's shown elements, bottom level first.
	/// </summary>
	public List<List<UIElement>> GetStack()
	{
		List<List<UIElement>> levels = new List<List<UIElement>>();
		foreach (StackLevel level in _stack)
			levels.Add(level.Shown.FindAll(e => e.Exist));
		return levels;
	}

	internal void OnElementShowing(UIElement element)
	{
		foreach (StackLevel level in _stack)
			if (level.Shown.Remove(element))
				break;
		Top().Shown.Add(element);
	}

	internal void OnElementHidden(UIElement element)
	{
		foreach (StackLevel level in _stack)
			level.Shown.Remove(element);
		// The full-screen mask takes no focus, but its going gives the screen under it back.
		if (element == UIElement.FullScreenMask)
			_focus = null;
		OnElementChanged();
	}

	internal void OnElementChanged()
	{
		UIElement focus = FocusElement();
		if (focus == _focus)
			return;
		_focus = focus;
		GEvent.OnEvent(UiEvents.TopUiChanged, EasyPool.Get<ArgumentBox>().SetObject("Element", focus));
	}

	/// <summary>
	/// The last shown screen of the highest layer; tips, the bars that sit on a screen (LayerPart) and the full-screen
	/// mask, a cover while a step runs (the world map walks a path under it), take no focus.
	/// </summary>
	private UIElement FocusElement()
	{
		if (_stack.Count == 0)
			return null;
		UIElement focus = null;
		foreach (UIElement shown in Top().Shown)
			if (shown.Exist && shown.Layer != UILayer.LayerTips && shown.Layer != UILayer.LayerPart && shown != UIElement.FullScreenMask && (focus == null || shown.Layer >= focus.Layer))
				focus = shown;
		return focus;
	}

	private StackLevel Top()
	{
		if (_stack.Count == 0)
			_stack.Add(new StackLevel());
		return _stack[_stack.Count - 1];
	}

	private static bool Contains(UIElement group, UIElement element) => group == element || (group.Children != null && Array.IndexOf(group.Children, element) >= 0);
}
