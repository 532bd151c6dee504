using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's scroll view: Content moves inside Viewport; ScrollTo places it and raises OnScrollEvent;
/// SetScrollEnable(false) makes it Disable.
/// </summary>
public class CScrollRect : MonoBehaviour
{
	public enum State
	{
		Normal,
		Disable
	}

	private RectTransform _viewport;
	private RectTransform _content;
	private Scrollbar _scrollBar;
	public float ScrollSpeed = 1f;

	public event Action OnScrollEvent;

	public State CurState { get; private set; } = State.Normal;

	/// <summary>
	/// The scroll's parts, found by name on first ask: Viewport, Viewport/Content, Scrollbar.
	/// </summary>
	public RectTransform Viewport => _viewport != null ? _viewport : _viewport = transform.Find("Viewport") as RectTransform;

	public RectTransform Content => _content != null || Viewport == null ? _content : _content = Viewport.Find("Content") as RectTransform;

	public Scrollbar ScrollBar => _scrollBar != null ? _scrollBar : _scrollBar = transform.Find("Scrollbar")?.GetComponent<Scrollbar>();

	private void Awake()
	{
		if (ScrollBar != null)
			ScrollBar.onValueChanged.AddListener(OnScrollBarValueChanged);
	}

	/// <summary>
	/// The bar's value (0..1) places the content from its start to its end along the axis it overflows.
	/// </summary>
	private void OnScrollBarValueChanged(float value)
	{
		if (CurState == State.Disable || Content == null || Viewport == null)
			return;
		Vector2 overflow = Content.rect.size - Viewport.rect.size;
		if (overflow.y >= overflow.x)
			ScrollTo(new Vector2(Content.anchoredPosition.x, value * Mathf.Max(0f, overflow.y)));
		else
			ScrollTo(new Vector2(-value * Mathf.Max(0f, overflow.x), Content.anchoredPosition.y));
	}

	public void SetScrollEnable(bool enable)
	{
		CurState = enable ? State.Normal : State.Disable;
	}

	public void ScrollTo(Vector2 contentPosition)
	{
		if (Content == null)
			return;
		Content.anchoredPosition = contentPosition;
		OnScrollEvent?.Invoke();
	}
}
