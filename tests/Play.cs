using System;
using System.IO;
using Start;
using Xunit;

namespace Tests
{
	/// <summary>Runs the program from its start with a data file, a command script, and the start's language and editor mode; returns what it printed.</summary>
	public static class Play
	{
		public static string Run(string script, string data = null, string saveDir = null, string language = null, bool editorMode = false)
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
				Host.Run(dataPath, new StringReader(script), output, language, editorMode);
			}
			finally
			{
				Console.SetOut(console);
			}
			return output.ToString().Replace("\r", "");
		}

		/// <summary>Asserts that the text holds part after position from; the position just after it.</summary>
		public static int At(string text, string part, int from = 0)
		{
			int found = text.IndexOf(part, from, StringComparison.Ordinal);
			Assert.True(found >= 0, $"missing \"{part}\" after position {from} in:\n{text}");
			return found + part.Length;
		}

		/// <summary>Asserts that the text holds the parts in this order.</summary>
		public static void InOrder(string text, params string[] parts)
		{
			int at = 0;
			foreach (string part in parts)
				at = At(text, part, at);
		}

		public static string NewDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "play-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}
	}
}
