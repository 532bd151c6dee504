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

	/// <summary>
	/// Marks the part disabled (enable) or not, whatever its Selectable says.
	/// </summary>
	public void SetStyleEffect(bool enable, bool isSetColorChange = true)
	{
		_follow = false;
		Disabled = enable;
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
