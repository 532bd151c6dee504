// Stand-in for DOTween: Tween, Tweener, TweenerCore, Sequence and the manager that runs them on EngineLoop.OnFrame.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Core.Easing;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
	public abstract class ABSequentiable
	{
		internal TweenType tweenType;
		internal float sequencedPosition;
		internal float sequencedEndPosition;
		internal TweenCallback onStart;
	}

	public abstract class Tween : ABSequentiable
	{
		public float timeScale = 1f;
		public bool isBackwards;
		public object id;
		public string stringId;
		public int intId = -999;
		public object target;
		public TweenCallback onPlay;
		public TweenCallback onPause;
		public TweenCallback onRewind;
		public TweenCallback onUpdate;
		public TweenCallback onStepComplete;
		public TweenCallback onComplete;
		public TweenCallback onKill;
		public TweenCallback<int> onWaypointChange;
		public bool isIndependentUpdate;
		public float easeOvershootOrAmplitude = 1.70158f;
		public float easePeriod;

		public bool active { get; internal set; } = true;

		internal float delay;
		internal float duration;
		internal int loops = 1;
		internal LoopType loopType;
		internal Ease easeType = DOTween.defaultEaseType;
		internal EaseFunction customEase;
		internal bool autoKill = DOTween.defaultAutoKill;
		internal bool isPlaying = true;
		internal bool isComplete;
		internal bool isSequenced;
		internal Sequence sequenceParent;
		internal bool isRelative;
		internal bool isSpeedBased;
		internal bool startupDone;
		internal bool playedOnce;
		internal bool appliedOnce;
		internal bool delayComplete;
		internal float elapsedDelay;
		internal float fullPosition;
		internal int completedLoops;

		internal float FullDuration => loops < 0 ? float.PositiveInfinity : duration * loops;
		internal float SequencedSpan => delay + (loops < 0 ? duration : duration * loops);

		internal abstract bool Startup();
		internal abstract void ApplyLoop(int loop, float localPosition, bool fire);
		internal virtual void OnLoopRestart() { }

		internal static void Call(TweenCallback callback)
		{
			if (callback == null)
				return;
			try
			{
				callback();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
		}

		internal float Eased(float position) => EaseManager.Evaluate(easeType, customEase, position, duration, easeOvershootOrAmplitude, easePeriod);

		/// <summary>One frame for a tween that runs by itself (not inside a sequence).</summary>
		internal void Update(float dt)
		{
			if (!delayComplete)
			{
				elapsedDelay += dt;
				if (elapsedDelay < delay)
					return;
				dt = elapsedDelay - delay;
				elapsedDelay = delay;
				delayComplete = true;
			}
			Goto(fullPosition + (isBackwards ? -dt : dt) * timeScale, true);
		}

		/// <summary>Moves the tween to the given position (loops included), applying values and firing callbacks when asked.</summary>
		internal void Goto(float to, bool fire)
		{
			if (!active)
				return;
			if (!startupDone)
			{
				if (!Startup())
				{
					TweenManager.Kill(this, false);
					return;
				}
				startupDone = true;
			}
			if (fire && !playedOnce)
			{
				playedOnce = true;
				Call(onStart);
				Call(onPlay);
			}
			float full = FullDuration;
			if (to < 0f)
				to = 0f;
			if (to > full)
				to = full;
			if (appliedOnce && to == fullPosition)
				return;
			appliedOnce = true;
			if (to >= fullPosition)
			{
				while (true)
				{
					int loop = completedLoops;
					float loopStart = loop * duration;
					float loopEnd = loopStart + duration;
					float segTo = Math.Min(to, loopEnd);
					fullPosition = segTo;
					ApplyLoop(loop, segTo - loopStart, fire);
					if (!active)
						return;
					if (duration > 0f && segTo < loopEnd)
						break;
					if (loops >= 0 && loop + 1 >= loops)
						break;
					if (duration <= 0f)
						break;
					completedLoops++;
					if (fire)
						Call(onStepComplete);
					OnLoopRestart();
					if (to <= fullPosition)
						break;
				}
			}
			else
			{
				fullPosition = to;
				isComplete = false;
				completedLoops = duration > 0f ? (int)(to / duration) : 0;
				if (loops >= 0 && completedLoops >= loops)
					completedLoops = loops - 1;
				ApplyLoop(completedLoops, to - completedLoops * duration, false);
			}
			if (fire)
				Call(onUpdate);
			if (!active)
				return;
			if (loops >= 0 && fullPosition >= full && !isComplete && !isBackwards)
			{
				isComplete = true;
				isPlaying = false;
				if (fire)
				{
					Call(onStepComplete);
					Call(onComplete);
				}
				if (autoKill && !isSequenced)
					TweenManager.Kill(this, false);
			}
			else if (isBackwards && fullPosition <= 0f && !isSequenced)
			{
				isPlaying = false;
				if (fire)
					Call(onRewind);
			}
		}

		internal void SequencedGoto(float local, bool fire)
		{
			float p = local - delay;
			if (p < 0f)
			{
				if (!startupDone)
					return;
				p = 0f;
			}
			Goto(p, fire);
		}

		internal void RewindTo0()
		{
			if (!startupDone)
				return;
			Goto(0f, false);
			completedLoops = 0;
			isComplete = false;
			if (this is Sequence s)
				s.ResetCallbacks();
		}
	}

	public abstract class Tweener : Tween
	{
		internal Tweener() => tweenType = TweenType.Tweener;

		internal abstract void SetFrom(bool relative);
	}

	/// <summary>How a TweenerCore reads, moves between and writes its values.</summary>
	internal abstract class TweenPlugin<T1, T2>
	{
		internal abstract T2 FromValue(T1 value, object options);
		internal abstract T2 Add(T2 a, T2 b);
		internal abstract T2 Change(T2 start, T2 end, object options);
		internal abstract T1 Evaluate(T1 current, T2 start, T2 change, float eased, int incrementalLoops, object options);
	}

	public sealed class Sequence : Tween
	{
		internal readonly List<ABSequentiable> sequencedObjs = new List<ABSequentiable>();
		internal float lastTweenInsertTime;
		float lastLocal = -1f;
		internal bool suppressInner;

		internal Sequence()
		{
			tweenType = TweenType.Sequence;
			easeType = Ease.Linear;
			TweenManager.Add(this);
		}

		internal sealed class SequenceCallback : ABSequentiable
		{
			internal readonly TweenCallback callback;
			internal SequenceCallback(float position, TweenCallback callback)
			{
				tweenType = TweenType.Callback;
				sequencedPosition = sequencedEndPosition = position;
				this.callback = callback;
			}
		}

		internal bool CanAdd(Tween t)
		{
			if (t == null || !t.active || t.isSequenced || t == this || startupDone)
				return false;
			return true;
		}

		internal void DoInsert(float atPosition, Tween t)
		{
			if (!CanAdd(t))
				return;
			TweenManager.Remove(t);
			t.isSequenced = true;
			t.sequenceParent = this;
			t.isPlaying = false;
			if (t.loops < 0)
				t.loops = 1;
			t.sequencedPosition = atPosition;
			t.sequencedEndPosition = atPosition + t.SequencedSpan;
			if (t.sequencedEndPosition > duration)
				duration = t.sequencedEndPosition;
			lastTweenInsertTime = atPosition;
			sequencedObjs.Add(t);
			Sort();
		}

		internal void Shift(float amount)
		{
			foreach (ABSequentiable s in sequencedObjs)
			{
				s.sequencedPosition += amount;
				s.sequencedEndPosition += amount;
			}
			duration += amount;
		}

		internal void DoInsertCallback(float atPosition, TweenCallback callback)
		{
			if (startupDone)
				return;
			sequencedObjs.Add(new SequenceCallback(atPosition, callback));
			if (atPosition > duration)
				duration = atPosition;
			Sort();
		}

		void Sort()
		{
			List<ABSequentiable> sorted = new List<ABSequentiable>(sequencedObjs);
			sequencedObjs.Clear();
			foreach (ABSequentiable s in sorted)
			{
				int i = sequencedObjs.Count;
				while (i > 0 && sequencedObjs[i - 1].sequencedPosition > s.sequencedPosition)
					i--;
				sequencedObjs.Insert(i, s);
			}
		}

		internal override bool Startup()
		{
			if (sequencedObjs.Count == 0 && duration <= 0f && loops < 0)
				loops = 1;
			return true;
		}

		internal void ResetCallbacks() => lastLocal = -1f;

		internal override void OnLoopRestart()
		{
			if (loopType == LoopType.Yoyo)
				return;
			for (int i = sequencedObjs.Count - 1; i >= 0; i--)
				if (sequencedObjs[i] is Tween t)
					t.RewindTo0();
			lastLocal = -1f;
		}

		internal override void ApplyLoop(int loop, float localPosition, bool fire)
		{
			bool reversed = loopType == LoopType.Yoyo && loop % 2 == 1;
			float eased = duration <= 0f ? 1f : Eased(localPosition);
			float to = duration <= 0f ? 0f : eased * duration;
			if (reversed)
			{
				float back = duration - to;
				for (int i = sequencedObjs.Count - 1; i >= 0; i--)
					if (sequencedObjs[i] is Tween t && t.startupDone)
						t.SequencedGoto(Math.Max(0f, back - t.sequencedPosition), false);
				lastLocal = back;
				return;
			}
			float from = lastLocal;
			bool inner = fire && !suppressInner;
			foreach (ABSequentiable s in sequencedObjs.ToArray())
			{
				if (!active)
					return;
				if (s.sequencedPosition > to)
					break;
				if (s is SequenceCallback cb)
				{
					if (from < cb.sequencedPosition && inner)
						Call(cb.callback);
				}
				else if (s is Tween t && t.active)
				{
					float local = Math.Min(to - t.sequencedPosition, t.SequencedSpan);
					if (to >= from)
						t.SequencedGoto(local, inner);
				}
			}
			lastLocal = to;
		}
	}

	internal static class TweenManager
	{
		static readonly List<Tween> tweens = new List<Tween>();
		static bool hooked;
		static int lastFrame;

		internal static int Count => tweens.Count;
		internal static IEnumerable<Tween> Active => tweens.FindAll(t => t.active);

		internal static void Add(Tween t)
		{
			DropAfterReset();
			if (!hooked)
			{
				hooked = true;
				EngineLoop.OnFrame += Update;
			}
			tweens.Add(t);
		}

		internal static void Remove(Tween t) => tweens.Remove(t);

		/// <summary>After EngineLoop.Reset (the frame count went back) the tweens of the old run are dropped without callbacks.</summary>
		static void DropAfterReset()
		{
			if (Time.frameCount < lastFrame)
			{
				foreach (Tween t in tweens)
					t.active = t.isPlaying = false;
				tweens.Clear();
			}
			lastFrame = Time.frameCount;
		}

		static bool TargetGone(Tween t) => t.target is UnityEngine.Object o && o == null;

		static void Update()
		{
			DropAfterReset();
			float dt = Time.deltaTime;
			float udt = Time.unscaledDeltaTime;
			foreach (Tween t in tweens.ToArray())
			{
				if (!t.active || t.isSequenced)
				{
					tweens.Remove(t);
					continue;
				}
				if (!t.isPlaying)
					continue;
				if (TargetGone(t))
				{
					Kill(t, false);
					continue;
				}
				try
				{
					t.Update(t.isIndependentUpdate ? udt : dt);
				}
				catch (Exception e)
				{
					// As DOTween's safe mode: a tween whose target went away is dropped.
					Debug.LogWarning("DOTween: a tween was killed after an error: " + e.Message);
					Kill(t, false);
				}
			}
			tweens.RemoveAll(t => !t.active);
		}

		internal static void Kill(Tween t, bool complete)
		{
			if (!t.active)
				return;
			if (complete && !t.isComplete && t.loops >= 0)
			{
				bool autoKill = t.autoKill;
				t.autoKill = false;
				t.Goto(t.FullDuration, true);
				t.autoKill = autoKill;
			}
			t.active = false;
			t.isPlaying = false;
			if (t is Sequence s)
				foreach (ABSequentiable child in s.sequencedObjs)
					if (child is Tween ct && ct.active)
					{
						ct.active = false;
						ct.isPlaying = false;
					}
			Tween.Call(t.onKill);
			tweens.Remove(t);
		}

		internal static bool Matches(Tween t, object targetOrId) =>
			targetOrId != null && (Equals(t.target, targetOrId) || Equals(t.id, targetOrId) || (targetOrId is string s && t.stringId == s) || (targetOrId is int i && t.intId == i));

		internal static List<Tween> Filter(object targetOrId) => tweens.FindAll(t => t.active && Matches(t, targetOrId));
	}
}

namespace DG.Tweening.Core
{
	public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct, IPlugOptions
	{
		public T2 startValue;
		public T2 endValue;
		public T2 changeValue;
		public TPlugOptions plugOptions;
		public DOGetter<T1> getter;
		public DOSetter<T1> setter;
		internal TweenPlugin<T1, T2> plugin;
		internal bool isFrom;
		bool startSet;

		internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration, TweenPlugin<T1, T2> plugin)
		{
			this.getter = getter;
			this.setter = setter;
			this.endValue = endValue;
			this.duration = duration;
			this.plugin = plugin;
			TweenManager.Add(this);
		}

		internal override bool Startup()
		{
			if (!startSet)
			{
				startValue = plugin.FromValue(getter(), plugOptions);
				if (isRelative)
					endValue = plugin.Add(startValue, endValue);
				startSet = true;
			}
			if (isSpeedBased && duration > 0f)
			{
				float distance = Magnitude(plugin.Change(startValue, endValue, plugOptions));
				duration = distance / duration;
			}
			changeValue = plugin.Change(startValue, endValue, plugOptions);
			return true;
		}

		/// <summary>
		/// A path change (Vector3[]) counts as length 1 here, so a speed-based path's duration
		/// becomes 1 divided by the speed. DOTween uses the path's real length for speed-based
		/// paths.
		/// </summary>
		static float Magnitude(T2 change)
		{
			switch (change)
			{
				case float f: return Math.Abs(f);
				case Vector2 v2: return v2.magnitude;
				case Vector3 v3: return v3.magnitude;
				default: return 1f;
			}
		}

		internal override void ApplyLoop(int loop, float localPosition, bool fire)
		{
			bool reversed = loopType == LoopType.Yoyo && loop % 2 == 1;
			float eased = duration <= 0f ? (reversed ? 0f : 1f) : Eased(reversed ? duration - localPosition : localPosition);
			T1 value = plugin.Evaluate(getter(), startValue, changeValue, eased, loopType == LoopType.Incremental ? loop : 0, plugOptions);
			setter(value);
		}

		internal override void SetFrom(bool relative)
		{
			T2 current = plugin.FromValue(getter(), plugOptions);
			T2 from = relative ? plugin.Add(current, endValue) : endValue;
			startValue = from;
			endValue = current;
			startSet = true;
			isFrom = true;
			changeValue = plugin.Change(startValue, endValue, plugOptions);
			setter(plugin.Evaluate(getter(), startValue, changeValue, 0f, 0, plugOptions));
		}

		internal void SetFromValue(T2 fromValue, bool setImmediately, bool relative)
		{
			startValue = relative ? plugin.Add(plugin.FromValue(getter(), plugOptions), fromValue) : fromValue;
			startSet = true;
			isFrom = true;
			changeValue = plugin.Change(startValue, endValue, plugOptions);
			if (setImmediately)
				setter(plugin.Evaluate(getter(), startValue, changeValue, 0f, 0, plugOptions));
		}
	}
}
