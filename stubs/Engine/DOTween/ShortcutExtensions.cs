// Stand-in for DOTween: shortcut tweens on engine objects (transform, material, camera) and DOKill/DOComplete/DOPlay...
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			var t = DOTween.To(() => target.position, x => target.position = x, endValue, duration);
			t.plugOptions.snapping = snapping;
			return t.SetTarget(target);
		}

		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			var t = DOTween.To(() => target.localPosition, x => target.localPosition = x, endValue, duration);
			t.plugOptions.snapping = snapping;
			return t.SetTarget(target);
		}

		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false) => Axis(() => target.localPosition, x => target.localPosition = x, endValue, duration, AxisConstraint.X, snapping, target);
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) => Axis(() => target.localPosition, x => target.localPosition = x, endValue, duration, AxisConstraint.Y, snapping, target);

		static TweenerCore<Vector3, Vector3, VectorOptions> Axis(DOGetter<Vector3> getter, DOSetter<Vector3> setter, float endValue, float duration, AxisConstraint axis, bool snapping, object target)
		{
			var t = DOTween.ToAxis(getter, setter, endValue, duration, axis);
			t.plugOptions.snapping = snapping;
			return t.SetTarget(target);
		}

		public static TweenerCore<Quaternion, Vector3, QuaternionOptions> DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			var t = DOTween.To(() => target.rotation, x => target.rotation = x, endValue, duration);
			t.plugOptions.rotateMode = mode;
			return t.SetTarget(target);
		}

		public static TweenerCore<Quaternion, Vector3, QuaternionOptions> DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			var t = DOTween.To(() => target.localRotation, x => target.localRotation = x, endValue, duration);
			t.plugOptions.rotateMode = mode;
			return t.SetTarget(target);
		}

		public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration) => DOTween.To(() => target.localScale, x => target.localScale = x, endValue, duration).SetTarget(target);
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration) => DOTween.To(() => target.localScale, x => target.localScale = x, new Vector3(endValue, endValue, endValue), duration).SetTarget(target);
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOScaleX(this Transform target, float endValue, float duration) => Axis(() => target.localScale, x => target.localScale = x, endValue, duration, AxisConstraint.X, false, target);

		/// <summary>
		/// The snapping argument is ignored here and in DOJumpAnchorPos, so positions are never
		/// rounded, unlike DOTween, where true snaps the values to whole numbers.
		/// </summary>
		public static Sequence DOLocalJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false) =>
			Jump(() => target.localPosition, x => target.localPosition = x, endValue, jumpPower, numJumps, duration, target);

		/// <summary>Moves to the end value in a straight line while hopping numJumps times jumpPower high.</summary>
		internal static Sequence Jump(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float jumpPower, int numJumps, float duration, object target)
		{
			if (numJumps < 1)
				numJumps = 1;
			Vector3 start = default;
			bool started = false;
			float progress = 0f;
			Sequence s = DOTween.Sequence().SetTarget(target);
			s.Append(DOTween.To(() => progress, x =>
			{
				if (!started)
				{
					start = getter();
					started = true;
				}
				progress = x;
				Vector3 p = Vector3.LerpUnclamped(start, endValue, x);
				float hop = x * numJumps % 1f;
				p.y += jumpPower * 4f * hop * (1f - hop);
				setter(p);
			}, 1f, duration).SetEase(Ease.Linear));
			return s;
		}

		/// <summary>Swings around the start value with a fading amplitude and ends on it.</summary>
		internal static Tweener Shake(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 amount, float duration, int vibrato, object target)
		{
			Vector3 start = default;
			bool started = false;
			float progress = 0f;
			return DOTween.To(() => progress, x =>
			{
				if (!started)
				{
					start = getter();
					started = true;
				}
				progress = x;
				float swing = (float)System.Math.Sin(x * System.Math.PI * 2 * System.Math.Max(1, vibrato)) * (1f - x);
				setter(x >= 1f ? start : start + amount * swing);
			}, 1f, duration).SetEase(Ease.Linear).SetTarget(target);
		}

		public static TweenerCore<float, float, FloatOptions> DOOrthoSize(this Camera target, float endValue, float duration) => DOTween.To(() => target.orthographicSize, x => target.orthographicSize = x, endValue, duration).SetTarget(target);

		public static int DOKill(this Component target, bool complete = false) => DOTween.Kill(target, complete);
		public static int DOComplete(this Component target, bool withCallbacks = false) => DOTween.Complete(target, withCallbacks);
		public static int DOPause(this Component target) => DOTween.Pause(target);
		public static int DOPlay(this Component target) => DOTween.Play(target);
		public static int DORestart(this Component target, bool includeDelay = true) => DOTween.Restart(target, includeDelay);
	}

	public static class DOTweenModuleUI
	{
		public static TweenerCore<float, float, FloatOptions> DOFade(this CanvasGroup target, float endValue, float duration) => DOTween.To(() => target.alpha, x => target.alpha = x, endValue, duration).SetTarget(target);
		public static TweenerCore<Color, Color, ColorOptions> DOFade(this UnityEngine.UI.Graphic target, float endValue, float duration) => DOTween.ToAlpha(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
		public static TweenerCore<Color, Color, ColorOptions> DOColor(this UnityEngine.UI.Graphic target, Color endValue, float duration) => DOTween.To(() => target.color, x => target.color = x, endValue, duration).SetTarget(target);
		public static TweenerCore<float, float, FloatOptions> DOFillAmount(this UnityEngine.UI.Image target, float endValue, float duration) => DOTween.To(() => target.fillAmount, x => target.fillAmount = x, Mathf.Clamp01(endValue), duration).SetTarget(target);

		public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			var t = DOTween.To(() => target.anchoredPosition, x => target.anchoredPosition = x, endValue, duration);
			t.plugOptions.snapping = snapping;
			return t.SetTarget(target);
		}

		public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
		{
			var t = DOTween.To(() => target.anchoredPosition, x => target.anchoredPosition = x, new Vector2(endValue, 0f), duration);
			t.plugOptions.axisConstraint = AxisConstraint.X;
			t.plugOptions.snapping = snapping;
			return t.SetTarget(target);
		}

		public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
		{
			var t = DOTween.To(() => target.anchoredPosition, x => target.anchoredPosition = x, new Vector2(0f, endValue), duration);
			t.plugOptions.axisConstraint = AxisConstraint.Y;
			t.plugOptions.snapping = snapping;
			return t.SetTarget(target);
		}

		public static TweenerCore<Vector2, Vector2, VectorOptions> DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			var t = DOTween.To(() => target.sizeDelta, x => target.sizeDelta = x, endValue, duration);
			t.plugOptions.snapping = snapping;
			return t.SetTarget(target);
		}

		/// <summary>
		/// In this stub randomness, snapping and fadeOut are ignored, and the swing is a fixed sine
		/// along (strength, strength, 0). DOTween instead shakes in random directions shaped by
		/// randomness, and honours snapping and fadeOut.
		/// </summary>
		public static Tweener DOShakeAnchorPos(this RectTransform target, float duration, float strength = 100f, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true) =>
			ShortcutExtensions.Shake(() => target.anchoredPosition, x => target.anchoredPosition = x, new Vector3(strength, strength, 0f), duration, vibrato, target);

		public static Sequence DOJumpAnchorPos(this RectTransform target, Vector2 endValue, float jumpPower, int numJumps, float duration, bool snapping = false) =>
			ShortcutExtensions.Jump(() => target.anchoredPosition, x => target.anchoredPosition = x, endValue, jumpPower, numJumps, duration, target);
	}
}
