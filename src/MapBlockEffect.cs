using UnityEngine;

/// <summary>
/// A block's particle effect on the map. Its top part is drawn over the tiles and its down part under
/// them (both are moved under the map images); the display state dims it out of sight.
/// </summary>
public class MapBlockEffect : MonoBehaviour
{
	public enum DisplayState
	{
		Dark,
		Half,
		Light
	}

	/// <summary>
	/// The map's zoom, which the effects follow.
	/// </summary>
	public static float LossyScale = 1f;

	public RectTransform TopRoot;
	public RectTransform DownRoot;
	public Vector3 TopRootOffset;
	public string EffectName;

	private DisplayState _currentState = DisplayState.Dark;
	private bool _visible = true;

	public DisplayState CurrentState
	{
		get => _currentState;
		set
		{
			_currentState = value;
			float alpha = value == DisplayState.Light ? 1f : value == DisplayState.Half ? 0.6f : 0.3f;
			SetAlpha(TopRoot, alpha);
			SetAlpha(DownRoot, alpha);
		}
	}

	public bool Visible => _visible;

	public void ChangeVisibility(bool visible)
	{
		_visible = visible;
		if (TopRoot != null)
			TopRoot.gameObject.SetActive(visible);
		if (DownRoot != null)
			DownRoot.gameObject.SetActive(visible);
	}

	private static void SetAlpha(RectTransform root, float alpha)
	{
		if (root == null)
			return;
		CanvasGroup group = root.GetComponent<CanvasGroup>();
		if (group == null)
			group = root.gameObject.AddComponent<CanvasGroup>();
		group.alpha = alpha;
	}

	private void LateUpdate()
	{
		if (TopRoot != null)
			TopRoot.position = transform.position + TopRootOffset * LossyScale;
	}
}
