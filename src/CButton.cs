using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The game's button. Unless code gives it its own listener (ClearAndAddListener), a click goes to
/// OnClick of the screen (UIBase) it belongs to.
/// </summary>
public class CButton : Button
{
	private bool _ownListener;

	protected override void Awake()
	{
		base.Awake();
		if (!_ownListener)
			onClick.AddListener(RouteToScreen);
	}

	private void RouteToScreen()
	{
		UIBase screen = GetComponentInParent<UIBase>(true);
		if (screen != null)
			screen.ClickFromButton(this);
	}

	public void ClearAndAddListener(System.Action call)
	{
		_ownListener = true;
		onClick.RemoveAllListeners();
		onClick.AddListener(new UnityAction(call));
	}

	public void SetSprite(string spriteName, bool reset = false)
	{
		CImage cImage = image as CImage ?? GetComponent<CImage>();
		if (cImage != null)
			cImage.SetSprite(spriteName, reset);
	}

	public void SetEnable(bool enable)
	{
		this.enabled = enable;
		if (image != null)
			image.enabled = enable;
	}
}
