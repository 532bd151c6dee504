using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps joined widgets in step with the Selectable it sits under: JointSync copies that Selectable's
/// interactable state to the widgets listed in Joints. Its Followers, parts moved out from under it (to draw under a
/// shared root), show and hide with it and stay where it is.
/// </summary>
public class MonoJoint : MonoBehaviour
{
	public Selectable[] Joints = new Selectable[0];

	public GameObject[] Followers = new GameObject[0];

	public bool Interactable { get; private set; } = true;

	private void OnEnable() => Follow(true);

	private void LateUpdate()
	{
		foreach (GameObject follower in Followers)
			if (follower != null)
			{
				follower.SetActive(true);
				follower.transform.position = transform.position;
			}
	}

	private void OnDisable() => Follow(false);

	private void Follow(bool active)
	{
		foreach (GameObject follower in Followers)
			if (follower != null)
				follower.SetActive(active);
	}

	public void JointSync()
	{
		Selectable owner = GetComponentInParent<Selectable>(true);
		Interactable = owner == null || owner.interactable;
		foreach (Selectable joint in Joints)
			if (joint != null && joint != owner)
				joint.interactable = Interactable;
	}
}
