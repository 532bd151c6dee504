using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's image: sprites are set by name.
/// </summary>
public class CImage : Image
{
	/// <summary>
	/// Each sprite set by name takes its native size.
	/// </summary>
	public bool AutoSize;

	public void SetSprite(string spriteName, bool reset = false, Action<Sprite> onLoaded = null)
	{
		sprite = string.IsNullOrEmpty(spriteName) ? null : Resources.Load<Sprite>(spriteName);
		if ((reset || AutoSize) && sprite != null)
			SetNativeSize();
		onLoaded?.Invoke(sprite);
	}

	public void SetColor(Color newColor)
	{
		color = newColor;
	}

	public void SetEnable(bool enable)
	{
		enabled = enable;
	}
}
