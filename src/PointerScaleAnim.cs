using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Scales its object to TargetScale while the pointer is on it, back to BaseScale when it leaves.
/// </summary>
public class PointerScaleAnim : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
	public Vector3 BaseScale = Vector3.one;
	public Vector3 TargetScale = Vector3.one * 1.1f;
	public float Duration = 0.1f;

	public void OnPointerEnter(PointerEventData eventData)
	{
		transform.DOKill();
		transform.DOScale(TargetScale, Duration);
	}

	public void OnPointerExit(PointerEventData eventData)
	{
		transform.DOKill();
		transform.DOScale(BaseScale, Duration);
	}
}
