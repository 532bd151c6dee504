// Stand-in for the Unity engine: UnityEngine.Events (UnityAction, UnityEvent; runtime listeners, and the calls a prefab wires
// without argument, UnityEditor.Events.UnityEventTools).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
	public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
	public delegate void UnityAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);

	[Serializable]
	public abstract class UnityEventBase
	{
		[NonSerialized] internal List<Delegate> listeners = new List<Delegate>();
		/// <summary>The calls a prefab wires: RemoveAllListeners keeps them, and they come before the runtime listeners.</summary>
		[NonSerialized] internal List<UnityAction> persistentCalls = new List<UnityAction>();

		protected UnityEventBase() { }

		public void RemoveAllListeners() => listeners.Clear();
		public int GetPersistentEventCount() => persistentCalls.Count;
		/// <summary>
		/// Always null in this stub, even for a wired call, and so is GetPersistentTarget; Unity
		/// returns the method name and target object of the persistent call at that index.
		/// </summary>
		public string GetPersistentMethodName(int index) => null;
		public Object GetPersistentTarget(int index) => null;
		/// <summary>
		/// Does nothing here, so every wired call keeps running; Unity can switch a persistent call
		/// off or limit it to runtime.
		/// </summary>
		public void SetPersistentListenerState(int index, UnityEventCallState state) { }

		protected void Add(Delegate d)
		{
			if (d != null)
				listeners.Add(d);
		}

		protected void Remove(Delegate d) => listeners.Remove(d);

		protected void CallPersistent()
		{
			foreach (UnityAction call in persistentCalls.ToArray())
			{
				try
				{
					call();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
				}
			}
		}

		protected void Call(params object[] args)
		{
			CallPersistent();
			foreach (Delegate d in listeners.ToArray())
			{
				try
				{
					d.DynamicInvoke(args);
				}
				catch (System.Reflection.TargetInvocationException e)
				{
					Debug.LogException(e.InnerException ?? e);
				}
			}
		}
	}

	public enum UnityEventCallState { Off, EditorAndRuntime, RuntimeOnly }

	[Serializable]
	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call) => Add(call);
		public void RemoveListener(UnityAction call) => Remove(call);

		public void Invoke()
		{
			CallPersistent();
			foreach (Delegate d in listeners.ToArray())
			{
				try
				{
					((UnityAction)d)();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
				}
			}
		}
	}

	[Serializable]
	public class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call) => Add(call);
		public void RemoveListener(UnityAction<T0> call) => Remove(call);

		public void Invoke(T0 arg0)
		{
			CallPersistent();
			foreach (Delegate d in listeners.ToArray())
			{
				try
				{
					((UnityAction<T0>)d)(arg0);
				}
				catch (Exception e)
				{
					Debug.LogException(e);
				}
			}
		}
	}

	[Serializable]
	public class UnityEvent<T0, T1> : UnityEventBase
	{
		public void AddListener(UnityAction<T0, T1> call) => Add(call);
		public void RemoveListener(UnityAction<T0, T1> call) => Remove(call);
		public void Invoke(T0 arg0, T1 arg1) => Call(arg0, arg1);
	}

	[Serializable]
	public class UnityEvent<T0, T1, T2> : UnityEventBase
	{
		public void AddListener(UnityAction<T0, T1, T2> call) => Add(call);
		public void RemoveListener(UnityAction<T0, T1, T2> call) => Remove(call);
		public void Invoke(T0 arg0, T1 arg1, T2 arg2) => Call(arg0, arg1, arg2);
	}

	[Serializable]
	public class UnityEvent<T0, T1, T2, T3> : UnityEventBase
	{
		public void AddListener(UnityAction<T0, T1, T2, T3> call) => Add(call);
		public void RemoveListener(UnityAction<T0, T1, T2, T3> call) => Remove(call);
		public void Invoke(T0 arg0, T1 arg1, T2 arg2, T3 arg3) => Call(arg0, arg1, arg2, arg3);
	}
}
