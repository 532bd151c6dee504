// Stand-in for DOTween: settings and control extensions of tweens and sequences.
using System;
using System.Collections;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
	public static class TweenSettingsExtensions
	{
		public static T SetAutoKill<T>(this T t) where T : Tween => SetAutoKill(t, true);
		public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween { if (t != null && t.active) t.autoKill = autoKillOnCompletion; return t; }
		public static T SetTarget<T>(this T t, object target) where T : Tween { if (t != null && t.active) t.target = target; return t; }
		public static T SetLoops<T>(this T t, int loops) where T : Tween => SetLoops(t, loops, null);
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween => SetLoops(t, loops, (LoopType?)loopType);

		static T SetLoops<T>(T t, int loops, LoopType? loopType) where T : Tween
		{
			if (t == null || !t.active || t.isSequenced || t.startupDone && t.playedOnce)
				return t;
			// Loop counts below -1 are stored as given here, while DOTween clamps them to -1
			// (infinite); a count of 0 becomes 1 in both.
			t.loops = loops == 0 ? 1 : loops;
			if (loopType.HasValue)
				t.loopType = loopType.Value;
			return t;
		}

		public static T SetEase<T>(this T t, Ease ease) where T : Tween { if (t != null && t.active) { t.easeType = ease; t.customEase = null; } return t; }
		public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { if (t != null && t.active) t.isIndependentUpdate = isIndependentUpdate; return t; }
		/// <summary>
		/// The UpdateType argument is ignored here, so only the independent-update flag changes;
		/// DOTween also moves the tween to the given update loop.
		/// </summary>
		public static T SetUpdate<T>(this T t, UpdateType updateType, bool isIndependentUpdate) where T : Tween => SetUpdate(t, isIndependentUpdate);
		public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { if (t != null && t.active) t.onStart = action; return t; }
		public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { if (t != null && t.active) t.onUpdate = action; return t; }
		public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null && t.active) t.onStepComplete = action; return t; }
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null && t.active) t.onComplete = action; return t; }

		public static T SetDelay<T>(this T t, float delay) where T : Tween
		{
			if (t == null || !t.active || t.startupDone)
				return t;
			// A Sequence stores its delay in these fields like any tween here, whereas DOTween
			// turns a sequence delay into an interval prepended to the sequence.
			t.delay = delay;
			t.delayComplete = delay <= 0f;
			return t;
		}

		public static T SetRelative<T>(this T t) where T : Tween => SetRelative(t, true);
		public static T SetRelative<T>(this T t, bool isRelative) where T : Tween { if (t != null && t.active && !t.startupDone) t.isRelative = isRelative; return t; }

		public static Sequence Append(this Sequence s, Tween t) { if (s != null && s.active) s.DoInsert(s.duration, t); return s; }
		public static Sequence Join(this Sequence s, Tween t) { if (s != null && s.active) s.DoInsert(s.lastTweenInsertTime, t); return s; }
		public static Sequence Insert(this Sequence s, float atPosition, Tween t) { if (s != null && s.active) s.DoInsert(atPosition, t); return s; }
		public static Sequence AppendInterval(this Sequence s, float interval) { if (s != null && s.active && !s.startupDone) s.duration += interval; return s; }
		public static Sequence AppendCallback(this Sequence s, TweenCallback callback) { if (s != null && s.active && callback != null) s.DoInsertCallback(s.duration, callback); return s; }

		public static Tweener From(this Tweener t) => From(t, false);
		public static Tweener From(this Tweener t, bool isRelative) { if (t != null && t.active && !t.startupDone) t.SetFrom(isRelative); return t; }
		public static TweenerCore<T1, T2, TPlugOptions> From<T1, T2, TPlugOptions>(this TweenerCore<T1, T2, TPlugOptions> t, bool isRelative = false) where TPlugOptions : struct, IPlugOptions { if (t != null && t.active && !t.startupDone) t.SetFrom(isRelative); return t; }
		public static TweenerCore<T1, T2, TPlugOptions> From<T1, T2, TPlugOptions>(this TweenerCore<T1, T2, TPlugOptions> t, T2 fromValue, bool setImmediately = true, bool isRelative = false) where TPlugOptions : struct, IPlugOptions
		{
			if (t != null && t.active && !t.startupDone)
				t.SetFromValue(fromValue, setImmediately, isRelative);
			return t;
		}

		public static TweenerCore<Color, Color, ColorOptions> From(this TweenerCore<Color, Color, ColorOptions> t, float fromAlphaValue, bool setImmediately = true, bool isRelative = false) => From(t, new Color(0f, 0f, 0f, fromAlphaValue), setImmediately, isRelative);
		public static TweenerCore<Vector3, Vector3, VectorOptions> From(this TweenerCore<Vector3, Vector3, VectorOptions> t, float fromValue, bool setImmediately = true, bool isRelative = false) => From(t, new Vector3(fromValue, fromValue, fromValue), setImmediately, isRelative);
		public static TweenerCore<Vector2, Vector2, VectorOptions> From(this TweenerCore<Vector2, Vector2, VectorOptions> t, float fromValue, bool setImmediately = true, bool isRelative = false) => From(t, new Vector2(fromValue, fromValue), setImmediately, isRelative);
	}

	public static class TweenExtensions
	{
		public static void Complete(this Tween t) => Complete(t, false);

		public static void Complete(this Tween t, bool withCallbacks)
		{
			if (t == null || !t.active || t.isSequenced || t.loops < 0)
				return;
			Sequence s = t as Sequence;
			if (s != null)
				s.suppressInner = !withCallbacks;
			t.Goto(t.FullDuration, true);
			if (s != null)
				s.suppressInner = false;
		}

		public static void Kill(this Tween t, bool complete = false)
		{
			if (t == null || !t.active)
				return;
			TweenManager.Kill(t, complete);
		}

		public static T Pause<T>(this T t) where T : Tween
		{
			if (t == null || !t.active || t.isSequenced || !t.isPlaying)
				return t;
			t.isPlaying = false;
			Tween.Call(t.onPause);
			return t;
		}

		public static T Play<T>(this T t) where T : Tween
		{
			if (t == null || !t.active || t.isSequenced || t.isPlaying)
				return t;
			if (t.isComplete && !t.isBackwards)
				return t;
			t.isPlaying = true;
			if (t.playedOnce)
				Tween.Call(t.onPlay);
			return t;
		}

		public static void PlayForward(this Tween t) { if (t != null && t.active && !t.isSequenced) { t.isBackwards = false; if (!t.isComplete) t.isPlaying = true; } }

		public static void Restart(this Tween t, bool includeDelay = true, float changeDelayTo = -1f)
		{
			if (t == null || !t.active || t.isSequenced)
				return;
			Rewind(t, includeDelay);
			if (changeDelayTo >= 0f)
				t.delay = changeDelayTo;
			t.delayComplete = !includeDelay || t.delay <= 0f;
			t.isBackwards = false;
			t.isPlaying = true;
			Tween.Call(t.onPlay);
		}

		public static void Rewind(this Tween t, bool includeDelay = true)
		{
			if (t == null || !t.active || t.isSequenced)
				return;
			t.isPlaying = false;
			if (includeDelay)
			{
				t.elapsedDelay = 0f;
				t.delayComplete = t.delay <= 0f;
			}
			if (t.startupDone)
			{
				t.RewindTo0();
				Tween.Call(t.onRewind);
			}
			t.isComplete = false;
		}

		public static bool IsActive(this Tween t) => t != null && t.active;
		public static bool IsComplete(this Tween t) => t != null && t.active && t.isComplete;
	}
}
