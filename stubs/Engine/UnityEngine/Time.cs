// Stand-in for the Unity engine: Time, advanced by EngineLoop in fixed steps.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }
		public static float unscaledTime { get; private set; }
		/// <summary>
		/// Moves only with simulated frames, not with wall-clock time as in Unity.
		/// </summary>
		public static float realtimeSinceStartup => unscaledTime;
		public static double realtimeSinceStartupAsDouble => unscaledTime;
		public static double timeAsDouble => time;
		public static float timeSinceLevelLoad => time;
		public static int frameCount { get; private set; }
		public static float timeScale { get; set; } = 1f;
		public static float deltaTime => EngineLoop.FrameTime * timeScale;
		public static float unscaledDeltaTime => EngineLoop.FrameTime;
		public static float smoothDeltaTime => deltaTime;
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float fixedUnscaledDeltaTime => fixedDeltaTime;
		public static float fixedTime => time;
		public static float maximumDeltaTime { get; set; } = 0.3333333f;
		public static int captureFramerate { get; set; }

		internal static void Advance()
		{
			frameCount++;
			time += deltaTime;
			unscaledTime += EngineLoop.FrameTime;
		}

		internal static void Reset()
		{
			time = 0f;
			unscaledTime = 0f;
			frameCount = 0;
			timeScale = 1f;
		}
	}
}
