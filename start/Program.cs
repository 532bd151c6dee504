using System;
using System.IO;

namespace Start
{
	/// <summary>The program's start: does the engine host's part.</summary>
	public static class Program
	{
		/// <summary>
		/// start [LANGUAGE] [--data FILE] [--script FILE] [--editor]: commands come from the script, else from stdin;
		/// a first argument that is no option is the game's language.
		/// </summary>
		public static int Main(string[] args)
		{
			string language = args.Length > 0 && !args[0].StartsWith("-") ? args[0] : null;
			string dataPath = null;
			string scriptPath = null;
			bool editorMode = false;
			for (int i = language == null ? 0 : 1; i < args.Length; i++)
			{
				if (args[i] == "--data" && i + 1 < args.Length)
					dataPath = args[++i];
				else if (args[i] == "--script" && i + 1 < args.Length)
					scriptPath = args[++i];
				else if (args[i] == "--editor")
					editorMode = true;
				else
				{
					Console.Error.WriteLine("usage: start [LANGUAGE] [--data FILE] [--script FILE] [--editor]");
					return 2;
				}
			}
			using (TextReader commands = scriptPath != null ? new StreamReader(scriptPath) : Console.In)
				return Host.Run(dataPath, commands, Console.Out, language, editorMode);
		}
	}
}
