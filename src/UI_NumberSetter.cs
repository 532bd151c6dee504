using System;
using FrameWork;
using TMPro;

/// <summary>
/// Asks for a count (UIElement.NumberSetter): a whole number from "Min" to "Max" on its slider, starting at "Cur".
/// Confirm closes it and hands the number to "ConfirmAction"; Cancel closes it.
/// </summary>
public partial class UI_NumberSetter : UIBase
{
	private Action<int> _confirmAction;

	private CSlider _slider;

	public override void OnInit(ArgumentBox argsBox)
	{
		argsBox.Get("Min", out int min);
		argsBox.Get("Max", out int max);
		argsBox.Get("Cur", out int cur);
		argsBox.Get("ConfirmAction", out _confirmAction);
		TextMeshProUGUI number = CGet<TextMeshProUGUI>("Number");
		_slider = CGet<CSlider>("Slider");
		_slider.onValueChanged.RemoveAllListeners();
		_slider.wholeNumbers = true;
		_slider.minValue = min;
		_slider.maxValue = max;
		_slider.SetValueWithoutNotify(cur);
		_slider.UpdateInteractableByValueRange();
		_slider.onValueChanged.AddListener(value => number.text = ((int)value).ToString());
		number.text = ((int)_slider.value).ToString();
	}

	protected override void OnClick(CButton btn)
	{
		if (btn.name == "Confirm")
		{
			Action<int> confirm = _confirmAction;
			_confirmAction = null;
			QuickHide();
			confirm?.Invoke((int)_slider.value);
		}
		else if (btn.name == "Cancel")
		{
			_confirmAction = null;
			QuickHide();
		}
	}
}
