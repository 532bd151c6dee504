/*
 * Every frame after updates, edit mode included, points the chosen local axis of this transform at
 * Target. With no Target, the last stored direction is reused; it starts as zero.
 */
using UnityEngine;

[ExecuteInEditMode]
public class KeepLookAt : MonoBehaviour {

    public enum KeepType
    {
        Forward,
        Up,
        Right
    }

    [Tooltip("锁定方向")]
    public KeepType Type;

    [Tooltip("锁定朝向的目标")]
    public Transform Target;
    
    private Vector3 _vecDir;

    private void LateUpdate()
    {
        if (null != Target) _vecDir = Target.position - transform.position;
        if (Type == KeepType.Forward)
            transform.forward = _vecDir;
        else if (Type == KeepType.Up)
            transform.up = _vecDir;
        else if (Type == KeepType.Right)
            transform.right = _vecDir;
    }
}
