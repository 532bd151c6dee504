// Stand-in for the Unity engine: the frame loop that the start and the tests drive.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Runs game frames in place of Unity's player loop. Each Frame advances time, sends Start,
	/// Update, LateUpdate and OnGUI to live behaviours, steps coroutines and destroys objects whose
	/// delay is up. Run repeats frames for a span of time, and Reset clears everything registered.
	/// </summary>
	public static class EngineLoop
	{
		public const float FrameTime = 1f / 30f;

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(Object obj, float at)> toDestroy = new List<(Object, float)>();

		public static event Action OnFrame;

		public static IEnumerable<GameObject> Roots
		{
			get
			{
				foreach (GameObject go in objects.ToArray())
					if (Object.IsAlive(go) && go.transform.parent == null)
						yield return go;
			}
		}

		internal static GameObject[] AllObjects() => objects.FindAll(Object.IsAlive).ToArray();
		internal static void Register(GameObject go) => objects.Add(go);
		internal static void Unregister(GameObject go) => objects.Remove(go);
		internal static void Register(MonoBehaviour mb) => behaviours.Add(mb);
		internal static void AddCoroutine(Coroutine c) => coroutines.Add(c);
		internal static void MarkForDestroy(Object obj, float delay) => toDestroy.Add((obj, Time.time + delay));

		static bool Live(MonoBehaviour mb) => Object.IsAlive(mb) && mb.enabled && mb.awoken && mb.owner.activeInHierarchy;

		public static void Frame()
		{
			Time.Advance();
			behaviours.RemoveAll(mb => !Object.IsAlive(mb));
			MonoBehaviour[] current = behaviours.ToArray();
			foreach (MonoBehaviour mb in current)
				if (!mb.started && Live(mb))
				{
					mb.started = true;
					Messages.Send(mb, "Start");
				}
			foreach (MonoBehaviour mb in current)
				if (mb.started && Live(mb))
					Messages.Send(mb, "Update");
			foreach (Coroutine c in coroutines.ToArray())
				if (c.Ready())
					c.Step();
			foreach (MonoBehaviour mb in current)
				if (mb.started && Live(mb))
					Messages.Send(mb, "LateUpdate");
			DestroyMarked(false);
			Canvas.FrameRendered();
			Input.BeginGui();
			// OnGUI is sent once per frame here, whereas Unity calls it once for each GUI event,
			// at least for layout and repaint.
			foreach (MonoBehaviour mb in current)
				if (mb.started && Live(mb) && Messages.Has(mb, "OnGUI"))
					Messages.Send(mb, "OnGUI");
			Input.EndGui();
			foreach (Coroutine c in coroutines.ToArray())
				if (c.IsWaitingForEndOfFrame && Object.IsAlive(c.owner))
					c.Step();
			coroutines.RemoveAll(c => c.done || !Object.IsAlive(c.owner));
			try
			{
				OnFrame?.Invoke();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			Input.EndFrame();
		}

		static void DestroyMarked(bool all)
		{
			foreach (var (obj, at) in toDestroy.ToArray())
				if (all || at <= Time.time + 1e-5f)
				{
					toDestroy.Remove((obj, at));
					if (Object.IsAlive(obj))
						obj.DestroyNow();
				}
		}

		public static void Run(float seconds)
		{
			bool scaled = Time.timeScale > 0f;
			float end = (scaled ? Time.time : Time.unscaledTime) + seconds - 1e-4f;
			float cap = Time.unscaledTime + Math.Max(seconds, FrameTime) * 10f;
			do
				Frame();
			while ((scaled ? Time.time : Time.unscaledTime) < end && Time.unscaledTime < cap);
		}

		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray())
				if (Object.IsAlive(go) && go.transform.parent == null)
					go.DestroyNow();
			DestroyMarked(true);
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			toDestroy.Clear();
			Time.Reset();
			Input.Reset();
			Application.QuitRequested = false;
			Resources.Clear();
		}
	}
}
