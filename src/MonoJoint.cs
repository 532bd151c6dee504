using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps joined widgets in step with the Selectable it sits under: JointSync copies that Selectable's
/// interactable state to the widgets listed in Joints.
/// </summary>
public class MonoJoint : MonoBehaviour
{
	public Selectable[] Joints = new Selectable[0];

	public bool Interactable { get; private set; } = true;

	public void JointSync()
	{
		Selectable owner = GetComponentInParent<Selectable>(true);
		Interactable = owner == null || owner.interactable;
		foreach (Selectable joint in Joints)
			if (joint != null && joint != owner)
				joint.interactable = Interactable;
	}
}
