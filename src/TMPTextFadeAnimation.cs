using DG.Tweening;
using TMPro;
using UnityEngine;

/// <summary>
/// Fades the text on its object from the From alpha to the To alpha over Duration seconds when played.
/// </summary>
public class TMPTextFadeAnimation : MonoBehaviour
{
	public float From;
	public float To = 1f;
	public float Duration = 0.5f;

	private Tween _tween;

	public void Play()
	{
		TextMeshProUGUI text = GetComponent<TextMeshProUGUI>();
		if (text == null)
			return;
		_tween?.Kill();
		Color color = text.color;
		color.a = From;
		text.color = color;
		_tween = text.DOFade(To, Duration);
	}
}
