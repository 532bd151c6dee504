// Stand-in for the Unity engine: MonoBehaviour (scripts and their coroutines).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool started;
		[NonSerialized] internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (routine == null)
				throw new NullReferenceException("routine is null");
			if (owner == null || !owner.activeInHierarchy)
			{
				Debug.LogError($"Coroutine couldn't be started because the game object '{name}' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine(this, routine);
			coroutines.Add(c);
			EngineLoop.AddCoroutine(c);
			c.Step();
			return c;
		}

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null && routine.owner == this)
				routine.Stop();
		}

		public void StopCoroutine(IEnumerator routine)
		{
			foreach (Coroutine c in coroutines.ToArray())
				if (c.root == routine)
					c.Stop();
		}

		/// <summary>
		/// Runs as a coroutine here, so StopAllCoroutines cancels a pending call; Unity keeps
		/// Invoke apart from coroutines and stops it only through CancelInvoke.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			StartCoroutine(InvokeAfter(methodName, time));
		}

		private IEnumerator InvokeAfter(string methodName, float time)
		{
			yield return new WaitForSeconds(time);
			GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(this, null);
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine c in coroutines.ToArray())
				c.Stop();
		}
	}
}
