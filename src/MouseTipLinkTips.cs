using System;
using FrameWork;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// One link of a laid-out rich text: pointing at it shows the tip that OnMouseOverLink picks for its id,
/// clicking it hands the id to OnLinkTipClick.
/// </summary>
public class MouseTipLinkTips : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler
{
	public string LinkId;

	public Func<string, ArgumentBox, TipType> OnMouseOverLink;

	public Action<string> OnLinkTipClick;

	public void OnPointerEnter(PointerEventData eventData)
	{
		if (OnMouseOverLink == null)
			return;
		MouseTipDisplayer displayer = GetComponent<MouseTipDisplayer>() ?? gameObject.AddComponent<MouseTipDisplayer>();
		ArgumentBox argBox = new ArgumentBox();
		displayer.Type = OnMouseOverLink(LinkId, argBox);
		displayer.RuntimeParam = argBox;
		displayer.PresetParam = null;
		displayer.ShowTips();
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		OnLinkTipClick?.Invoke(LinkId);
	}
}
