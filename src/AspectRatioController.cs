using UnityEngine;

/// <summary>
/// Keeps the window between the 16:10 and 16:9 aspect ratios the UI is laid out for.
/// </summary>
public class AspectRatioController
{
	private const float WidestAspect = 16f / 9f;

	private const float NarrowestAspect = 16f / 10f;

	private static AspectRatioController _instance;

	public static AspectRatioController Instance => _instance ??= new AspectRatioController();

	/// <summary>
	/// The size cut to the nearest allowed aspect ratio, e.g. 2560x1080 gives 1920x1080 and 1280x1024 gives 1280x800;
	/// a size inside the range, like 1360x768, stays as it is.
	/// </summary>
	public Vector2Int FormatResolution(int width, int height)
	{
		if (width <= 0 || height <= 0)
		{
			width = Screen.width;
			height = Screen.height;
		}
		float aspect = (float)width / height;
		if (aspect > WidestAspect + 0.001f)
			width = Mathf.RoundToInt(height * WidestAspect);
		else if (aspect < NarrowestAspect - 0.001f)
			height = Mathf.RoundToInt(width / NarrowestAspect);
		return new Vector2Int(width, height);
	}
}
