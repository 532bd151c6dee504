using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Dragging turns the object about its centre; OnDraging gets the angle turned so far, OnDragEnd the final angle.
/// </summary>
public class UIDragRotate : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	public Action<float> OnDraging;

	public Action<float> OnDragEnd;

	private float _startAngle;

	private float _angle;

	private float PointerAngle(PointerEventData eventData)
	{
		Vector2 dir = eventData.position - (Vector2)transform.position;
		return Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
	}

	public void OnBeginDrag(PointerEventData eventData)
	{
		_startAngle = PointerAngle(eventData);
		_angle = 0f;
	}

	public void OnDrag(PointerEventData eventData)
	{
		_angle = (PointerAngle(eventData) - _startAngle + 540f) % 360f - 180f;
		OnDraging?.Invoke(_angle);
	}

	public void OnEndDrag(PointerEventData eventData)
	{
		OnDragEnd?.Invoke(_angle);
	}
}
