using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

/// <summary>
/// The frame of a popup: its title ("Title"), and its confirm ("Confirm") and cancel ("Cancel") buttons that run
/// OnConfirmClick and OnCancelClick.
/// </summary>
public class PopupWindow : Refers
{
	public Action OnConfirmClick;

	public Action OnCancelClick;

	public CButton ConfirmButton => Button("Confirm", () => OnConfirmClick?.Invoke());

	public CButton CancelButton => Button("Cancel", () => OnCancelClick?.Invoke());

	private void Awake()
	{
		_ = ConfirmButton;
		_ = CancelButton;
	}

	public void SetTitle(string title)
	{
		TextMeshProUGUI text = CGet<TextMeshProUGUI>("Title");
		if (text != null)
			text.text = title;
	}

	public void SetCancelBtnShow(bool show)
	{
		CancelButton?.gameObject.SetActive(show);
	}

	private readonly HashSet<string> _hooked = new HashSet<string>();

	private CButton Button(string name, Action onClick)
	{
		CButton button = CGet<CButton>(name);
		if (button != null && !_hooked.Contains(name))
		{
			_hooked.Add(name);
			button.ClearAndAddListener(() => onClick());
		}
		return button;
	}
}
