/*
 * A dialog for choosing how many days to advance, from 1 to the days left in the current month,
 * using a slider, step buttons, Space or Yes. OnInit sets the slider to that maximum each time the
 * dialog opens and clears the one-shot guard. Confirming sends one GameDataBridge call with the
 * day count. While enabled, the dialog listens for month-day changes, and once no days remain it
 * raises the month-advance confirmation and hides itself.
 */
using System;
using FrameWork;
using GameData.GameDataBridge;
using TMPro;
using UnityEngine;

public partial class UI_AdvanceConfirm : UIBase
{
	private CSlider _daysSlider;

	/// <summary>
	/// Set on the first confirm, so repeated Space presses or clicks send only one call per
	/// opening.
	/// </summary>
	private bool _advanced;

	public override void OnInit(ArgumentBox argsBox)
	{
		if ((UnityEngine.Object)_daysSlider == (UnityEngine.Object)null)
		{
			_daysSlider = CGet<CSlider>("Slider");
			_daysSlider.minValue = 1f;
			_daysSlider.onValueChanged.AddListener(OnSliderValueChanged);
		}
		_daysSlider.maxValue = SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth();
		// Assigning the value it already holds may not raise onValueChanged, so the handler is
		// called directly to refresh the label and buttons.
		if (_daysSlider.value == _daysSlider.maxValue)
		{
			OnSliderValueChanged(_daysSlider.value);
		}
		else
		{
			_daysSlider.value = _daysSlider.maxValue;
		}
		_advanced = false;
	}

	private void OnEnable()
	{
		GEvent.Add(EEvents.OnDaysInMonthChange, OnDaysInMonthChange);
	}

	private void OnDisable()
	{
		GEvent.Remove(EEvents.OnDaysInMonthChange, OnDaysInMonthChange);
	}

	private void Update()
	{
		if (CommonCommandKit.Space.Check(Element))
		{
			ConfirmAdvance();
		}
		else if (CommonCommandKit.Esc.Check(Element) || CommonCommandKit.RightMouse.Check(Element))
		{
			UIManager.Instance.HideUI(Element);
		}
	}

	protected override void OnClick(CButton btn)
	{
		string name = ((UnityEngine.Object)btn).name;
		if (!(name == "Decrease"))
		{
			if (!(name == "Increase"))
			{
				if (!(name == "BtnYes"))
				{
					if (name == "BtnNo")
					{
						UIManager.Instance.HideUI(Element);
					}
				}
				else
				{
					ConfirmAdvance();
				}
			}
			else
			{
				_daysSlider.value += 1f;
			}
		}
		else
		{
			_daysSlider.value -= 1f;
		}
	}

	private void OnSliderValueChanged(float value)
	{
		CGet<TextMeshProUGUI>("Days").text = _daysSlider.value.ToString();
		CGet<CButton>("Increase").interactable = value < _daysSlider.maxValue;
		CGet<CButton>("Decrease").interactable = value > _daysSlider.minValue;
	}

	private void ConfirmAdvance()
	{
		if (!_advanced)
		{
			_advanced = true;
			GameDataBridge.AddMethodCall(Element.GameDataListenerId, 1, 9, (int)_daysSlider.value);
			// Advancing all remaining days keeps the dialog open, and OnDaysInMonthChange hides it
			// once zero days are left.
			if (_daysSlider.value < _daysSlider.maxValue)
			{
				UIManager.Instance.HideUI(Element);
			}
		}
	}

	private void OnDaysInMonthChange(ArgumentBox argBox)
	{
		if (SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth() == 0)
		{
			GEvent.OnEvent(UiEvents.ShowAdvanceMonthConfirm, EasyPool.Get<ArgumentBox>().SetObject("callback", null));
			UIManager.Instance.HideUI(Element);
		}
	}
}
