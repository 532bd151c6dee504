using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Config.Common;
using Newtonsoft.Json.Linq;
using Start;
using Xunit;

namespace Tests
{
	/// <summary>Runs the program from its start with a data file and a command script; returns what it printed.</summary>
	public static class Play
	{
		/// <summary>Runs the script on a data file's text (null: none), with the shared config rows, the start's language and editor mode.</summary>
		public static string Run(string script, string data = null, string saveDir = null, string language = null, bool editorMode = false)
		{
			string dataPath = null;
			if (data != null)
			{
				dataPath = Path.GetTempFileName();
				File.WriteAllText(dataPath, data);
			}
			return Steps(dataPath, null, null, saveDir, language, editorMode, script);
		}

		/// <summary>The clicks that enter the game from the main menu: the saved game of data/shared/world.json continued.</summary>
		public const string EnterGame = "click BtnRoleList\nwait 1\nclick RecordInfo_0/BtnLayout/BtnContinue\nwait 4\n";

		/// <summary>A new data file: that one (null: none) over data/shared/world.json (the saved game and its small world); its answers are asked first, its fields set last.</summary>
		public static string InWorld(string dataPath, [CallerFilePath] string source = null)
		{
			JObject own = JObject.Parse(dataPath == null ? "{}" : File.ReadAllText(dataPath)), world = JObject.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(source), "data", "shared", "world.json")));
			own["methods"] = new JArray(((JArray)own["methods"] ?? new JArray()).Concat(world["methods"]));
			own["fields"] = new JArray(world["fields"].Concat((JArray)own["fields"] ?? new JArray()));
			string merged = Path.GetTempFileName();
			File.WriteAllText(merged, own.ToString());
			return merged;
		}

		public static string Steps(string dataPath, string configDir, string languageDir, string saveDir, params object[] steps) => Steps(dataPath, configDir, languageDir, saveDir, null, false, steps);

		/// <summary>
		/// Starts the program: the backend stand-in on the data file (null: handshake only), the config rows the
		/// start ships and those of data/shared with those of configDir over them, the texts of languageDir, saveDir (null: a new one) as the
		/// save folder, the language given first to the start (null: none) and its editor mode. Carries out the steps:
		/// a string is command lines, an action a call made between them. What it printed, then what it logged; the test fails if the run logged an exception.
		/// </summary>
		public static string Steps(string dataPath, string configDir, string languageDir, string saveDir, string language, bool editorMode, params object[] steps)
		{
			StringWriter output = new StringWriter();
			StringWriter log = new StringWriter();
			TextWriter console = Console.Out, error = Console.Error;
			Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", saveDir ?? NewDir());
			ConfigRows.Directory = ConfigFolder(configDir);
			LocalStringManager.LanguageDirectory = languageDir;
			Console.SetOut(output);
			Console.SetError(log);
			Backend.BackendServer server = new Backend.BackendServer(dataPath, 0);
			server.Start();
			Environment.SetEnvironmentVariable("GAMEDATA_PORT", server.Port.ToString());
			Host host = new Host(output) { Language = language, EditorMode = editorMode };
			// A seed whose first draws pick a saying (LoadingTips 60..67) as the boot's loading tip, the same in every run.
			UnityEngine.Random.InitState(14);
			try
			{
				host.Start();
				foreach (object step in steps)
				{
					if (step is Action call)
						call();
					else if (step is Action<TextWriter> open)
						open(output);
					else
						host.RunCommands(new StringReader((string)step));
				}
			}
			finally
			{
				host.Stop();
				server.Stop();
				Environment.SetEnvironmentVariable("GAMEDATA_PORT", null);
				Console.SetOut(console);
				Console.SetError(error);
				ConfigRows.Directory = null;
				LocalStringManager.LanguageDirectory = null;
			}
			string text = (output + "\n" + log).Replace("\r", "");
			Match thrown = Regex.Match(text, @"^.*\w+Exception\b.*$", RegexOptions.Multiline);
			Assert.False(thrown.Success, $"the run logged an exception: {thrown.Value}\n{text}");
			return text;
		}

		/// <summary>
		/// A new folder holding the config rows of configDir over the shared ones (those the start ships, and the
		/// small world's of data/shared/Config): a table that both give keeps configDir's rows, and an id that
		/// configDir leaves without a row takes the shared row.
		/// </summary>
		private static string ConfigFolder(string configDir, [CallerFilePath] string source = null)
		{
			string folder = NewDir(), shared = Path.Combine(Path.GetDirectoryName(source), "data", "shared", "Config");
			foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Config")).Concat(Directory.GetFiles(shared)))
				File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
			if (configDir == null || !Directory.Exists(configDir))
				return folder;
			foreach (string file in Directory.GetFiles(configDir))
			{
				string target = Path.Combine(folder, Path.GetFileName(file));
				JToken rows = JToken.Parse(File.ReadAllText(file));
				if (rows is JArray own && File.Exists(target))
				{
					JArray common = JArray.Parse(File.ReadAllText(target));
					for (int i = 0; i < own.Count && i < common.Count; i++)
						if (own[i].Type == JTokenType.Null)
							own[i] = common[i];
				}
				File.WriteAllText(target, rows.ToString());
			}
			return folder;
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
