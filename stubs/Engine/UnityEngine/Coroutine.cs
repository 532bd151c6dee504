// Stand-in for the Unity engine: coroutines and yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		enum WaitKind { Frame, Seconds, EndOfFrame, Routine, Async }

		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator root;
		internal bool done;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		WaitKind wait;
		int waitFrame;
		float resumeAt;
		Coroutine waitFor;
		AsyncOperation waitOp;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			root = routine;
			stack.Push(routine);
		}

		internal bool IsWaitingForEndOfFrame => !done && wait == WaitKind.EndOfFrame;

		internal bool Ready()
		{
			if (done || !Object.IsAlive(owner))
				return false;
			switch (wait)
			{
				case WaitKind.Frame: return Time.frameCount > waitFrame;
				case WaitKind.Seconds: return Time.time >= resumeAt - 1e-5f;
				case WaitKind.Routine: return waitFor.done;
				case WaitKind.Async: return waitOp.isDone;
				default: return false;
			}
		}

		internal void Stop()
		{
			done = true;
			owner.coroutines.Remove(this);
		}

		internal void Step()
		{
			for (int guard = 0; !done; guard++)
			{
				if (guard > 10000)
				{
					WaitFrame();
					return;
				}
				IEnumerator top = stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					Stop();
					return;
				}
				if (done)
					return;
				if (!more)
				{
					stack.Pop();
					if (stack.Count == 0)
						Stop();
					continue;
				}
				switch (top.Current)
				{
					case null:
						WaitFrame();
						return;
					case WaitForSeconds w:
						wait = WaitKind.Seconds;
						resumeAt = Time.time + w.seconds;
						return;
					case WaitForEndOfFrame _:
						wait = WaitKind.EndOfFrame;
						return;
					case Coroutine c:
						if (c.done)
							continue;
						wait = WaitKind.Routine;
						waitFor = c;
						return;
					case AsyncOperation op:
						if (op.isDone)
							continue;
						wait = WaitKind.Async;
						waitOp = op;
						return;
					case IEnumerator nested:
						stack.Push(nested);
						continue;
					// A WaitForFixedUpdate lands here and only waits one frame; Unity resumes it
					// after the next physics step instead.
					default:
						WaitFrame();
						return;
				}
			}
		}

		void WaitFrame()
		{
			wait = WaitKind.Frame;
			waitFrame = Time.frameCount;
		}
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current => null;
		public bool MoveNext() => keepWaiting;
		public virtual void Reset() { }
	}

	public sealed class WaitUntil : CustomYieldInstruction
	{
		readonly Func<bool> predicate;
		public WaitUntil(Func<bool> predicate) => this.predicate = predicate;
		public override bool keepWaiting => !predicate();
	}

	public sealed class WaitWhile : CustomYieldInstruction
	{
		readonly Func<bool> predicate;
		public WaitWhile(Func<bool> predicate) => this.predicate = predicate;
		public override bool keepWaiting => predicate();
	}

	public class WaitForSecondsRealtime : CustomYieldInstruction
	{
		float until = -1f;
		public float waitTime { get; set; }
		public WaitForSecondsRealtime(float time) => waitTime = time;

		public override bool keepWaiting
		{
			get
			{
				if (until < 0f)
					until = Time.realtimeSinceStartup + waitTime;
				if (Time.realtimeSinceStartup < until - 1e-5f)
					return true;
				until = -1f;
				return false;
			}
		}

		public override void Reset() => until = -1f;
	}

	public class AsyncOperation : YieldInstruction
	{
		/// <summary>
		/// Starts true and only changes through the internal setter, so yielding an operation
		/// normally continues at once; in Unity it turns true only when the real operation
		/// finishes.
		/// </summary>
		public bool isDone { get; internal set; } = true;
	}
}
