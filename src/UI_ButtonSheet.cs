using System;
using System.Collections.Generic;
using FrameWork;
using TMPro;
using UnityEngine;

/// <summary>
/// A pop-up list of buttons (UIElement.ButtonSheet), one per SheetButtonInfo passed as "ButtonInfos", each named
/// and labelled with its info's name and usable when its info says so. Clicking one closes the sheet, then runs
/// the info's action. "TargetRect" places the sheet at that rect; "QuickSheet" marks a sheet opened at the pointer.
/// </summary>
public class UI_ButtonSheet : UIBase
{
	private readonly List<CButton> _buttons = new List<CButton>();

	private List<SheetButtonInfo> _infos = new List<SheetButtonInfo>();

	public override void OnInit(ArgumentBox argsBox)
	{
		_infos = null;
		argsBox?.Get("ButtonInfos", out _infos);
		_infos ??= new List<SheetButtonInfo>();
		if (argsBox != null && argsBox.Get("TargetRect", out RectTransform target) && target != null)
			transform.position = target.position;
		foreach (CButton button in _buttons)
			Destroy(button.gameObject);
		_buttons.Clear();
		CButton template = CGet<CButton>("ButtonTemplate");
		template.gameObject.SetActive(false);
		foreach (SheetButtonInfo info in _infos)
		{
			CButton button = Instantiate(template.gameObject, template.transform.parent).GetComponent<CButton>();
			button.name = info.Name;
			button.GetComponentInChildren<TextMeshProUGUI>().text = info.Name;
			button.interactable = info.Interactable;
			button.gameObject.SetActive(true);
			_buttons.Add(button);
		}
	}

	protected override void OnClick(CButton btn)
	{
		int index = _buttons.IndexOf(btn);
		if (index < 0)
			return;
		Action onClick = _infos[index].OnClick;
		QuickHide();
		onClick?.Invoke();
	}
}
