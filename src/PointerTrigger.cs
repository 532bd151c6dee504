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

	private UIElement _bindElement;

	/// <summary>
	/// Ties the trigger to the screen it belongs to (its wheel and pointer work only while that screen shows).
	/// </summary>
	public void SetBindElement(UIElement element)
	{
		_bindElement = element;
	}

	public bool IsBindElementShown => _bindElement == null || _bindElement.Exist;

	public void OnPointerEnter(PointerEventData eventData)
	{
		EnterEvent.Invoke();
	}

	public void OnPointerExit(PointerEventData eventData)
	{
		ExitEvent.Invoke();
	}
}
