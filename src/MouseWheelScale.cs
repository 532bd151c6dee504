using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Zooms its object with the mouse wheel while the pointer is over it, between Min and Max; OnScale tells the
/// new scale.
/// </summary>
public class MouseWheelScale : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
	public Vector3 Min = new Vector3(0.5f, 0.5f, 1f);

	public Vector3 Max = Vector3.one;

	/// <summary>
	/// Scale change per unit of wheel.
	/// </summary>
	public float Speed = 0.5f;

	public Action<Vector3> OnScale;

	private bool _pointerIn;

	/// <summary>
	/// Whether the wheel acts on this object now: the pointer is over it and its PointerTrigger's element (if
	/// bound) is shown.
	/// </summary>
	public bool CheckListenState()
	{
		if (!_pointerIn || !isActiveAndEnabled)
			return false;
		PointerTrigger trigger = GetComponent<PointerTrigger>();
		return trigger == null || trigger.IsBindElementShown;
	}

	/// <summary>
	/// Back to the largest scale.
	/// </summary>
	public void Reset()
	{
		SetScale(Max);
	}

	private void Update()
	{
		if (!CheckListenState())
			return;
		float wheel = Input.GetAxis("Mouse ScrollWheel");
		if (wheel == 0f)
			return;
		SetScale(transform.localScale * (1f + wheel * Speed));
	}

	private void SetScale(Vector3 scale)
	{
		scale = new Vector3(Mathf.Clamp(scale.x, Min.x, Max.x), Mathf.Clamp(scale.y, Min.y, Max.y), Mathf.Clamp(scale.z, Min.z, Max.z));
		transform.localScale = scale;
		OnScale?.Invoke(scale);
	}

	public void OnPointerEnter(PointerEventData eventData)
	{
		_pointerIn = true;
	}

	public void OnPointerExit(PointerEventData eventData)
	{
		_pointerIn = false;
	}
}
