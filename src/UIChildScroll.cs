using UnityEngine;

/// <summary>
/// Slides its children sideways at Speed; a child that leaves on one side comes back after the last one on the
/// other side, so a row of panels scrolls without end.
/// </summary>
public class UIChildScroll : MonoBehaviour
{
	public float Speed = 20f;

	private void Update()
	{
		RectTransform self = transform as RectTransform;
		int count = transform.childCount;
		if (self == null || count == 0 || Speed == 0f)
			return;
		float width = 0f;
		for (int i = 0; i < count; i++)
			width += (transform.GetChild(i) as RectTransform)?.rect.width ?? 0f;
		if (width <= 0f)
			return;
		float step = Speed * Time.deltaTime;
		for (int i = 0; i < count; i++)
		{
			RectTransform child = transform.GetChild(i) as RectTransform;
			if (child == null)
				continue;
			Vector2 position = child.anchoredPosition;
			position.x -= step;
			if (position.x + child.rect.width < 0f)
				position.x += width;
			child.anchoredPosition = position;
		}
	}
}
