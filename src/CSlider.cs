using UnityEngine.UI;

/// <summary>
/// The game's slider.
/// </summary>
public class CSlider : Slider
{
	/// <summary>
	/// A slider with nothing to choose (max not above min) can't be moved.
	/// </summary>
	public void UpdateInteractableByValueRange()
	{
		interactable = maxValue > minValue;
	}
}
