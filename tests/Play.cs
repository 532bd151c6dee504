using System;
using System.IO;
using Start;

namespace Tests
{
	/// <summary>Runs the program from its start with a data file and a command script; returns what it printed.</summary>
	public static class Play
	{
		public static string Run(string script, string data = null, string saveDir = null)
		{
			Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", saveDir ?? NewDir());
			string dataPath = null;
			if (data != null)
			{
				dataPath = Path.GetTempFileName();
				File.WriteAllText(dataPath, data);
			}
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			Console.SetOut(output);
			try
			{
				Host.Run(dataPath, new StringReader(script), output);
			}
			finally
			{
				Console.SetOut(console);
			}
			return output.ToString().Replace("\r", "");
		}

		public static string NewDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "play-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}
	}
}
