// Stand-in for the Unity engine: Application, Screen, Resolution, QualitySettings.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static bool isPlaying => true;
		/// <summary>
		/// A fixed string, not the version from the player settings that Unity returns.
		/// </summary>
		public static string version => "0.0.0";
		public static string persistentDataPath => Environment.GetEnvironmentVariable("GAME_PERSISTENT_PATH") ?? Path.Combine(Path.GetTempPath(), "game-client");

		public static bool QuitRequested { get; internal set; }

		/// <summary>
		/// Only raises QuitRequested; nothing exits here.
		/// </summary>
		public static void Quit() => QuitRequested = true;

		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}

	public struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
		public int refreshRate { get; set; }
		public override string ToString() => $"{width} x {height} @ {refreshRate}Hz";
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1920;
		public static int height { get; private set; } = 1080;
		public static bool fullScreen { get; set; }

		public static Resolution[] resolutions => new[]
		{
			new Resolution { width = 1280, height = 720, refreshRate = 60 },
			new Resolution { width = 1600, height = 900, refreshRate = 60 },
			new Resolution { width = 1920, height = 1080, refreshRate = 60 },
		};

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class QualitySettings
	{
		public static int vSyncCount { get; set; } = 1;
	}
}
