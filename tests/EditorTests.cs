using System;
using System.IO;
using System.Runtime.CompilerServices;
using Config.Common;
using Start;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Tests
{
	public class EditorTests
	{
		private static string Data(string name, [CallerFilePath] string source = null) => Path.Combine(Path.GetDirectoryName(source), "data", "editor", name);

		/// <summary>
		/// Starts the program on data/editor (its config rows, and its saved adventures in the save folder), runs the
		/// commands, calls midway, runs the rest; what it printed.
		/// </summary>
		private static string Run(string script, string saveDir, Action midway = null, string rest = "")
		{
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			Environment.SetEnvironmentVariable("GAME_PERSISTENT_PATH", saveDir);
			ConfigRows.Directory = Data("Config");
			Console.SetOut(output);
			Backend.BackendServer server = new Backend.BackendServer(Data("data.json"), 0);
			server.Start();
			Environment.SetEnvironmentVariable("GAMEDATA_PORT", server.Port.ToString());
			Host host = new Host(output);
			try
			{
				host.Start();
				host.RunCommands(new StringReader(script));
				midway?.Invoke();
				host.RunCommands(new StringReader(rest));
			}
			finally
			{
				host.Stop();
				server.Stop();
				Console.SetOut(console);
				ConfigRows.Directory = null;
			}
			return output.ToString().Replace("\r", "");
		}

		/// <summary>A save folder holding the saved adventure "Cave" (a start node, an end node, a base branch).</summary>
		private static string SaveDir()
		{
			string dir = Play.NewDir();
			Directory.CreateDirectory(Path.Combine(dir, "AdventureEditor"));
			File.Copy(Data("AdventureEditor/Cave.json"), Path.Combine(dir, "AdventureEditor", "Cave.json"));
			return dir;
		}

		/// <summary>A double click on the map object's click bridge, as the pointer gives it.</summary>
		private static void DoubleClick(string path)
		{
			GameObject go = GameObject.Find(path);
			ExecuteEvents.Execute(go, new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left, clickCount = 2 }, ExecuteEvents.pointerClickHandler);
			EngineLoop.Frame();
		}

		private const string Open = "show AdventureEditor\nclick BtnMenu\nclick 选择奇遇\nwait 1\ntree\n";

		[Fact]
		public void Explore()
		{
			string text = Run(Open, SaveDir());
			Assert.Fail(text);
		}
	}
}
