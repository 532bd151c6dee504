using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Hands the clicks on its object to code: a left click, a right click, or a double click (the second left click
/// of a double click).
/// </summary>
public class PointClickBridge : MonoBehaviour, IPointerClickHandler
{
	[NonSerialized] public Action OnLeftClick;

	[NonSerialized] public Action OnRightClick;

	[NonSerialized] public Action OnDoubleClick;

	public void OnPointerClick(PointerEventData eventData)
	{
		if (eventData.button == PointerEventData.InputButton.Right)
			OnRightClick?.Invoke();
		else if (eventData.button == PointerEventData.InputButton.Left)
		{
			if (eventData.clickCount == 2)
				OnDoubleClick?.Invoke();
			else
				OnLeftClick?.Invoke();
		}
	}
}
