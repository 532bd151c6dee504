using System;
using System.IO;

namespace Start
{
	/// <summary>The program's start: does the engine host's part.</summary>
	public static class Program
	{
		/// <summary>
		/// start [--data FILE] [--script FILE]: commands come from the script, else from stdin.
		/// </summary>
		public static int Main(string[] args)
		{
			string dataPath = null;
			string scriptPath = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--data" && i + 1 < args.Length)
					dataPath = args[++i];
				else if (args[i] == "--script" && i + 1 < args.Length)
					scriptPath = args[++i];
				else
				{
					Console.Error.WriteLine("usage: start [--data FILE] [--script FILE]");
					return 2;
				}
			}
			using (TextReader commands = scriptPath != null ? new StreamReader(scriptPath) : Console.In)
				return Host.Run(dataPath, commands, Console.Out);
		}
	}
}
