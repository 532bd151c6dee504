using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Marks its part disabled while the Selectable it sits on is not interactable; SetStyleEffect starts
/// following that state.
/// </summary>
public class DisableStyleRoot : MonoBehaviour
{
	private bool _follow;

	public bool Disabled { get; private set; }

	public void SetStyleEffect()
	{
		_follow = true;
		Refresh();
	}

	private void LateUpdate()
	{
		if (_follow)
			Refresh();
	}

	private void Refresh()
	{
		Selectable selectable = GetComponentInParent<Selectable>(true);
		Disabled = selectable != null && !selectable.interactable;
	}
}
