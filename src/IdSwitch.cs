/*
 * A stepper control. Init sets the range and step and shows the minimum. Each button press moves
 * by one step, clamped to the range, redraws the label and button states, and reports the new
 * value only when it actually changed.
 */
using System;
using TMPro;
using UnityEngine;

/// <summary>
/// A number between MinValue and MaxValue stepped with a previous and a next button ("BtnPrevId", "BtnNextId"),
/// shown in "Value"; OnValueChanged tells each new value.
/// </summary>
public class IdSwitch : Refers
{
	public int MinValue { get; private set; } = 1;

	public int MaxValue { get; private set; } = 1;

	public int Value { get; private set; } = 1;

	private int _step = 1;

	public Action<int> OnValueChanged;

	public CButton BtnPrevId => Button("BtnPrevId", -1);

	public CButton BtnNextId => Button("BtnNextId", 1);

	public void Init(int min, int max, int step = 1)
	{
		MinValue = min;
		// A max below min is raised to min, and the step to at least 1, so the range is never
		// inverted and a press never stands still.
		MaxValue = Math.Max(min, max);
		_step = Math.Max(1, step);
		// Init resets the value without invoking OnValueChanged.
		Value = MinValue;
		Show();
	}

	private void Change(int direction)
	{
		// Example: with Value 3, step 2 and MaxValue 4, next gives 5, which is clamped to 4. A
		// further press stays at 4 and returns early, with no event.
		int value = Mathf.Clamp(Value + direction * _step, MinValue, MaxValue);
		if (value == Value)
			return;
		Value = value;
		Show();
		OnValueChanged?.Invoke(Value);
	}

	private void Show()
	{
		TextMeshProUGUI text = CGet<TextMeshProUGUI>("Value");
		if (text != null)
			text.text = $"{Value}/{MaxValue}";
		if (BtnPrevId != null)
			BtnPrevId.interactable = Value > MinValue;
		if (BtnNextId != null)
			BtnNextId.interactable = Value < MaxValue;
	}

	private bool _hooked;

	/// <summary>
	/// The first access to either button property hooks both listeners once. Show reads them, so
	/// Init is enough to wire the buttons.
	/// </summary>
	private CButton Button(string name, int direction)
	{
		CButton button = CGet<CButton>(name);
		if (!_hooked)
		{
			_hooked = true;
			CGet<CButton>("BtnPrevId")?.ClearAndAddListener(() => Change(-1));
			CGet<CButton>("BtnNextId")?.ClearAndAddListener(() => Change(1));
		}
		return button;
	}
}
