using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Fades a view made of overlapping parts as one piece: the view is drawn into one image placed over it,
/// the image fades from one alpha to another while the view itself is hidden, and the view comes back at
/// the end. The caller gets the image as soon as it is made.
/// </summary>
public class MonolithAlphaSystem
{
	private static MonolithAlphaSystem _instance;

	public static MonolithAlphaSystem Instance => _instance ??= new MonolithAlphaSystem();

	public void StartFading(Component view, float fromAlpha, float toAlpha, float duration, Action<CRawImage> onImageMade = null)
	{
		RectTransform viewRect = view.transform as RectTransform;
		GameObject holder = new GameObject(view.name + "_Monolith");
		RectTransform rect = holder.AddComponent<RectTransform>();
		rect.SetParent(view.transform.parent, false);
		if (viewRect != null)
		{
			rect.anchoredPosition = viewRect.anchoredPosition;
			rect.sizeDelta = viewRect.sizeDelta;
		}
		CRawImage image = holder.AddComponent<CRawImage>();
		image.texture = new RenderTexture(Math.Max(1, (int)rect.sizeDelta.x), Math.Max(1, (int)rect.sizeDelta.y), 0);
		Color color = image.color;
		color.a = fromAlpha;
		image.color = color;
		view.gameObject.SetActive(false);
		onImageMade?.Invoke(image);
		image.DOFade(toAlpha, duration).OnComplete(() =>
		{
			if (view != null)
				view.gameObject.SetActive(true);
			if (holder != null)
				UnityEngine.Object.Destroy(holder);
		});
	}
}
