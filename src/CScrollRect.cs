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

	[SerializeField] private RectTransform _viewport;
	[SerializeField] private RectTransform _content;
	[SerializeField] private Scrollbar _scrollBar;
	public float ScrollSpeed = 1f;

	public event Action OnScrollEvent;

	public State CurState { get; private set; } = State.Normal;

	/// <summary>
	/// A placeholder prefab gets its parts (Viewport, Viewport/Content, Scrollbar) on first ask.
	/// </summary>
	public RectTransform Viewport => _viewport != null || !gameObject.isPlaceholder ? _viewport : _viewport = transform.Find("Viewport") as RectTransform;

	public RectTransform Content => _content != null || Viewport == null || !gameObject.isPlaceholder ? _content : _content = Viewport.Find("Content") as RectTransform;

	public Scrollbar ScrollBar => _scrollBar != null || !gameObject.isPlaceholder ? _scrollBar : _scrollBar = transform.Find("Scrollbar").GetComponent<Scrollbar>();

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
