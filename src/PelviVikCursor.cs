using System;
using System.Collections.Generic;

/// <summary>
/// The game's mouse cursor: its look (default, clickable, or a numbered one; -1 resets), whether it
/// shows, and the wheel progress that fills while a screen is scrolled past its end. When the progress
/// is full, the handlers of the screen on top are called and the progress starts again.
/// </summary>
public class PelviVikCursor
{
	public const int DefaultCursor = 0;
	public const int ClickableCursor = 1;

	private static PelviVikCursor _instance;

	public static PelviVikCursor Instance => _instance ??= new PelviVikCursor();

	private readonly List<(string ElementName, Action Handler)> _fullHandlers = new List<(string, Action)>();

	public int CursorType { get; private set; } = DefaultCursor;

	public bool CursorVisible { get; private set; } = true;

	/// <summary>
	/// 0 to 1.
	/// </summary>
	public float WheelProgress { get; private set; }

	public void SetCursor(int cursorType)
	{
		CursorType = cursorType < 0 ? DefaultCursor : cursorType;
	}

	public void SetDefaultCursor() => SetCursor(DefaultCursor);

	public void SetClickableCourse() => SetCursor(ClickableCursor);

	public void SetCursorVisible(bool visible)
	{
		CursorVisible = visible;
	}

	public void AddMouseWheelProgressFullHandler(string elementName, Action handler)
	{
		_fullHandlers.Add((elementName, handler));
	}

	public void RemoveMouseWheelProgressFullHandler(Action handler)
	{
		_fullHandlers.RemoveAll(entry => entry.Handler == handler);
	}

	public void AddWheelProgress(float progress)
	{
		WheelProgress = Math.Max(0f, WheelProgress + progress);
		if (WheelProgress < 1f)
			return;
		WheelProgress = 0f;
		for (int i = _fullHandlers.Count - 1; i >= 0; i--)
		{
			UIElement element = UIElement.Find(_fullHandlers[i].ElementName);
			if (element == null || UIManager.Instance == null || UIManager.Instance.IsFocusElement(element))
			{
				_fullHandlers[i].Handler?.Invoke();
				return;
			}
		}
	}
}
