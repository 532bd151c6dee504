// Stand-in for DOTween: the DOTween and DOVirtual entry points.
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
	public class DOTween
	{
		public static bool defaultAutoKill = true;
		public static Ease defaultEaseType = Ease.OutQuad;
		public static float defaultEaseOvershootOrAmplitude = 1.70158f;
		public static float defaultEasePeriod;

		public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) => new TweenerCore<float, float, FloatOptions>(getter, setter, endValue, duration, FloatPlugin.Instance);
		public static TweenerCore<Vector2, Vector2, VectorOptions> To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration) => new TweenerCore<Vector2, Vector2, VectorOptions>(getter, setter, endValue, duration, Vector2Plugin.Instance);
		public static TweenerCore<Vector3, Vector3, VectorOptions> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration) => new TweenerCore<Vector3, Vector3, VectorOptions>(getter, setter, endValue, duration, Vector3Plugin.Instance);
		public static TweenerCore<Quaternion, Vector3, QuaternionOptions> To(DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, Vector3 endValue, float duration) => new TweenerCore<Quaternion, Vector3, QuaternionOptions>(getter, setter, endValue, duration, QuaternionPlugin.Instance);
		public static TweenerCore<Color, Color, ColorOptions> To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration) => new TweenerCore<Color, Color, ColorOptions>(getter, setter, endValue, duration, ColorPlugin.Instance);

		public static TweenerCore<Vector3, Vector3, VectorOptions> ToAxis(DOGetter<Vector3> getter, DOSetter<Vector3> setter, float endValue, float duration, AxisConstraint axisConstraint = AxisConstraint.X)
		{
			// The end vector puts endValue only on the constrained axis and 0 on the other two.
			// DOTween's own ToAxis instead starts from a vector with endValue on all three axes,
			// and the axis constraint picks which one is tweened.
			Vector3 end = axisConstraint == AxisConstraint.Y ? new Vector3(0f, endValue, 0f) : axisConstraint == AxisConstraint.Z ? new Vector3(0f, 0f, endValue) : new Vector3(endValue, 0f, 0f);
			TweenerCore<Vector3, Vector3, VectorOptions> t = To(getter, setter, end, duration);
			t.plugOptions.axisConstraint = axisConstraint;
			return t;
		}

		public static TweenerCore<Color, Color, ColorOptions> ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
		{
			TweenerCore<Color, Color, ColorOptions> t = To(getter, setter, new Color(0f, 0f, 0f, endValue), duration);
			t.plugOptions.alphaOnly = true;
			return t;
		}

		public static Sequence Sequence() => new Sequence();

		public static int Kill(object targetOrId, bool complete = false)
		{
			List<Tween> found = TweenManager.Filter(targetOrId);
			foreach (Tween t in found)
				TweenManager.Kill(t, complete);
			return found.Count;
		}

		public static int Complete(object targetOrId, bool withCallbacks = false)
		{
			List<Tween> found = TweenManager.Filter(targetOrId);
			foreach (Tween t in found)
				t.Complete(withCallbacks);
			return found.Count;
		}

		public static int Pause(object targetOrId) { List<Tween> found = TweenManager.Filter(targetOrId); foreach (Tween t in found) t.Pause(); return found.Count; }
		public static int Play(object targetOrId) { List<Tween> found = TweenManager.Filter(targetOrId); foreach (Tween t in found) t.Play(); return found.Count; }
		public static int Restart(object targetOrId, bool includeDelay = true, float changeDelayTo = -1f) { List<Tween> found = TweenManager.Filter(targetOrId); foreach (Tween t in found) t.Restart(includeDelay, changeDelayTo); return found.Count; }

		public static bool IsTweening(object targetOrId, bool alsoCheckIfIsPlaying = false)
		{
			foreach (Tween t in TweenManager.Filter(targetOrId))
				if (!alsoCheckIfIsPlaying || t.isPlaying && !t.isComplete)
					return true;
			return false;
		}
	}

	public static class DOVirtual
	{
		/// <summary>A tween of a plain value from one number to another, reported to the callback each frame.</summary>
		public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
		{
			float value = from;
			return DOTween.To(() => value, x => value = x, to, duration).OnUpdate(() => onVirtualUpdate?.Invoke(value));
		}

		/// <summary>A sequence of the given length that only calls back at its end.</summary>
		public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true) =>
			DOTween.Sequence().AppendInterval(delay).OnStepComplete(callback).SetUpdate(UpdateType.Normal, ignoreTimeScale).SetAutoKill(true);
	}
}
