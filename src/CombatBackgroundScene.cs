using DG.Tweening;
using UnityEngine;

/// <summary>
/// A battle scene prefab's root: zooms in as the fighters close in.
/// </summary>
public class CombatBackgroundScene : MonoBehaviour
{
	/// <summary>
	/// heightLevel 1 (fighters close) shows the scene at 1.2 times, 0 (far apart) at 1.
	/// </summary>
	public void UpdateSceneScale(float heightLevel, float duration)
	{
		transform.DOKill();
		transform.DOScale((1f + 0.2f * heightLevel) * Vector3.one, duration);
	}
}
