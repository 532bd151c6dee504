// Stand-in for DOTween Pro: the DOTweenAnimation and DOTweenPath components (tweens set up on an object).
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
	public abstract class ABSAnimationComponent : MonoBehaviour
	{
		[System.NonSerialized] public Tween tween;

		public virtual void DOPlay() => tween?.Play();
		public virtual void DORestart() => DORestart(false);
		/// <summary>
		/// fromHere is ignored in this stub, and the DOTweenAnimation override below ignores it
		/// too, so a restart always returns to the tween's start; in DOTween Pro, passing true
		/// re-evaluates the tween from the target's current position.
		/// </summary>
		public virtual void DORestart(bool fromHere) => tween?.Restart();
		public virtual void DOKill() { tween?.Kill(); tween = null; }
	}
}

namespace DG.Tweening
{
	using DG.Tweening.Core;

	public enum DOTweenAnimationType
	{
		None, Move, LocalMove, Rotate, LocalRotate, Scale, Color, Fade, Text, PunchPosition, PunchRotation, PunchScale,
		ShakePosition, ShakeRotation, ShakeScale, CameraAspect, CameraBackgroundColor, CameraFieldOfView, CameraOrthoSize, CameraPixelRect, CameraRect, UIWidthHeight
	}

	public class DOTweenAnimation : ABSAnimationComponent
	{
		public float delay;
		public float duration = 1f;
		public Ease easeType = Ease.OutQuad;
		public int loops = 1;
		public string id = "";
		public LoopType loopType = LoopType.Restart;
		public bool isRelative;
		public bool isFrom;
		public bool isIndependentUpdate;
		public bool autoKill = true;
		public bool autoGenerate = true;
		public bool autoPlay = true;
		public bool isValid;
		public bool isActive = true;
		public DOTweenAnimationType animationType;
		public float endValueFloat;
		public Vector3 endValueV3;
		public Vector2 endValueV2;
		public Color endValueColor = new Color(1f, 1f, 1f, 1f);
		public string endValueString = "";
		public RotateMode optionalRotationMode;
		public bool optionalBool0;

		void Awake()
		{
			if (isActive && autoGenerate && isValid)
				CreateTween();
		}

		void OnDestroy() => DOKill();

		/// <summary>Builds the tween that the component's settings describe; it plays at once when autoPlay is set.</summary>
		public void CreateTween(bool regenerateIfExists = false, bool andPlay = true)
		{
			if (tween != null)
			{
				if (tween.active && !regenerateIfExists)
					return;
				tween.Kill();
			}
			Transform t = transform;
			RectTransform rt = t as RectTransform;
			// Only the Move, LocalMove, Rotate, LocalRotate, Scale, UIWidthHeight, Fade and Color
			// types build a tween in this stub. Fade and Color work only with a CanvasGroup or a
			// UI Graphic. Any other type leaves tween null, so the method returns early. DOTween
			// Pro also builds punch, shake, camera and text tweens, and fades sprites and
			// renderers.
			switch (animationType)
			{
				case DOTweenAnimationType.Move: tween = rt != null ? (Tween)rt.DOAnchorPos(endValueV3, duration) : t.DOMove(endValueV3, duration); break;
				case DOTweenAnimationType.LocalMove: tween = t.DOLocalMove(endValueV3, duration); break;
				case DOTweenAnimationType.Rotate: tween = t.DORotate(endValueV3, duration, optionalRotationMode); break;
				case DOTweenAnimationType.LocalRotate: tween = t.DOLocalRotate(endValueV3, duration, optionalRotationMode); break;
				case DOTweenAnimationType.Scale: tween = t.DOScale(optionalBool0 ? new Vector3(endValueFloat, endValueFloat, endValueFloat) : endValueV3, duration); break;
				case DOTweenAnimationType.UIWidthHeight: if (rt != null) tween = rt.DOSizeDelta(optionalBool0 ? new Vector2(endValueFloat, endValueFloat) : endValueV2, duration); break;
				case DOTweenAnimationType.Fade:
				{
					CanvasGroup g = UnityEngine.UI.ComponentLookup.Existing<CanvasGroup>(this);
					UnityEngine.UI.Graphic gr = UnityEngine.UI.ComponentLookup.Existing<UnityEngine.UI.Graphic>(this);
					if (g != null) tween = g.DOFade(endValueFloat, duration);
					else if (gr != null) tween = gr.DOFade(endValueFloat, duration);
					break;
				}
				case DOTweenAnimationType.Color:
				{
					UnityEngine.UI.Graphic gr = UnityEngine.UI.ComponentLookup.Existing<UnityEngine.UI.Graphic>(this);
					if (gr != null) tween = gr.DOColor(endValueColor, duration);
					break;
				}
			}
			if (tween == null)
				return;
			if (isFrom && tween is Tweener tw)
				tw.From(isRelative);
			else
				tween.SetRelative(isRelative);
			tween.SetTarget(gameObject).SetDelay(delay).SetLoops(loops, loopType).SetAutoKill(autoKill).SetUpdate(isIndependentUpdate).SetEase(easeType);
			if (!string.IsNullOrEmpty(id))
				tween.stringId = id;
			if (!(andPlay && autoPlay))
				tween.Pause();
		}

		public override void DOPlay()
		{
			if (tween == null || !tween.active)
				CreateTween(true, true);
			tween?.Play();
		}

		public override void DORestart(bool fromHere)
		{
			if (tween == null || !tween.active)
				CreateTween(true, true);
			tween?.Restart();
		}
	}

	public class DOTweenPath : ABSAnimationComponent
	{
		public float delay;
		public float duration = 1f;
		public Ease easeType = Ease.OutQuad;
		public int loops = 1;
		public string id = "";
		public LoopType loopType = LoopType.Restart;
		public bool isLocal;
		public bool isClosedPath;
		public bool relative;
		public bool autoKill = true;
		public bool autoPlay = true;
		public List<Vector3> wps = new List<Vector3>();

		void Awake()
		{
			if (autoPlay)
				CreateTween();
		}

		void OnDestroy() => DOKill();

		/// <summary>A move through the waypoints at even speed, with the component's settings.</summary>
		void CreateTween()
		{
			Transform t = transform;
			List<Vector3> points = new List<Vector3>(wps);
			if (isClosedPath && points.Count > 0)
				points.Add(isLocal ? t.localPosition : t.position);
			Core.TweenerCore<Vector3, Vector3[], Plugins.Options.Vector3ArrayOptions> path = isLocal
				? new Core.TweenerCore<Vector3, Vector3[], Plugins.Options.Vector3ArrayOptions>(() => t.localPosition, x => t.localPosition = x, points.ToArray(), duration, PathPlugin.Instance)
				: new Core.TweenerCore<Vector3, Vector3[], Plugins.Options.Vector3ArrayOptions>(() => t.position, x => t.position = x, points.ToArray(), duration, PathPlugin.Instance);
			tween = path.SetRelative(relative).SetTarget(this).SetDelay(delay).SetLoops(loops, loopType).SetAutoKill(autoKill).SetEase(easeType);
			if (!string.IsNullOrEmpty(id))
				tween.stringId = id;
			if (!autoPlay)
				tween.Pause();
		}

		public Tween GetTween()
		{
			if (tween == null || !tween.active)
			{
				bool play = autoPlay;
				autoPlay = false;
				CreateTween();
				autoPlay = play;
			}
			return tween;
		}

		public override void DORestart(bool fromHere)
		{
			if (tween == null || !tween.active)
				GetTween();
			tween.Restart(true, delay);
		}
	}
}
