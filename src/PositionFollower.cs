using UnityEngine;

/// <summary>
/// Keeps its object at the target's position plus Offset, each frame after layout.
/// </summary>
public class PositionFollower : MonoBehaviour
{
	public Transform Target;

	public Vector3 Offset;

	private void LateUpdate()
	{
		if (Target != null)
			transform.position = Target.position + Offset;
	}
}
