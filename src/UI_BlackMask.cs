using DG.Tweening;
using FrameWork;
using UnityEngine;

/// <summary>
/// A full-screen black mask that fades in (AnimToShowMask) or out over AnimTime seconds; fading out, or
/// HideAfterShow once faded in, closes it.
/// </summary>
public class UI_BlackMask : UIBase
{
	public override void OnInit(ArgumentBox argsBox)
	{
		Refresh(argsBox, isInited: false);
	}

	public void Refresh(ArgumentBox argsBox, bool isInited)
	{
		bool animToShowMask = false;
		float animTime = 0f;
		bool hideAfterShow = false;
		argsBox?.Get("AnimToShowMask", out animToShowMask);
		argsBox?.Get("AnimTime", out animTime);
		argsBox?.Get("HideAfterShow", out hideAfterShow);
		CImage mask = CGet<CImage>("Mask");
		mask.DOKill();
		Color color = mask.color;
		// A fresh mask starts from the other end; a refreshed one goes on from where it is.
		if (!isInited)
			mask.color = new Color(color.r, color.g, color.b, animToShowMask ? 0f : 1f);
		Tween fade = mask.DOFade(animToShowMask ? 1f : 0f, animTime).SetUpdate(true);
		if (!animToShowMask)
			fade.OnComplete(() => Element.Hide());
		else if (hideAfterShow)
			fade.OnComplete(() => mask.DOFade(0f, animTime).SetUpdate(true).OnComplete(() => Element.Hide()));
	}
}
