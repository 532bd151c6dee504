using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Runs EnterEvent when the pointer comes over the object and ExitEvent when it leaves.
/// </summary>
public class PointerTrigger : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
	public UnityEvent EnterEvent = new UnityEvent();

	public UnityEvent ExitEvent = new UnityEvent();

	public void OnPointerEnter(PointerEventData eventData)
	{
		EnterEvent.Invoke();
	}

	public void OnPointerExit(PointerEventData eventData)
	{
		ExitEvent.Invoke();
	}
}
