using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The hit area of one block cell of the map: pointer enter, exit and click on it go to the map's
/// receiver with the cell's column and row.
/// </summary>
public class MapClick : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerClickHandler
{
	public int X;
	public int Y;
	public MapClickReceiver Receiver;

	public void OnPointerEnter(PointerEventData eventData)
	{
		Receiver?.PointEnter(X, Y);
	}

	public void OnPointerExit(PointerEventData eventData)
	{
		Receiver?.PointExit(X, Y);
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		if (eventData == null || eventData.button == PointerEventData.InputButton.Left)
			Receiver?.Click(X, Y);
	}
}
