using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Moves its RectTransform with the pointer while it is dragged.
/// </summary>
public class UIRectDragMove : MonoBehaviour, IBeginDragHandler, IDragHandler
{
	public void OnBeginDrag(PointerEventData eventData)
	{
	}

	public void OnDrag(PointerEventData eventData)
	{
		if (!isActiveAndEnabled)
			return;
		RectTransform rect = transform as RectTransform;
		if (rect != null)
			rect.anchoredPosition += eventData.delta;
	}
}
