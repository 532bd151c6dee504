using System;
using UnityEngine;

/// <summary>
/// Tells listeners that the size of its RectTransform changed, or that its owner moved it.
/// </summary>
public class DimensionsChangeListener : MonoBehaviour
{
	public Action OnDimensionsChange;

	private void OnRectTransformDimensionsChange()
	{
		OnDimensionsChange?.Invoke();
	}
}
