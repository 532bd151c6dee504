/*
 * Tests the bridge against a backend server fed from a temporary JSON file that lists method
 * answers, field values and display events. The constructor writes that file, starts the server on
 * port 0, publishes the port it reports in GAMEDATA_PORT, connects, and pumps the bridge until its
 * initialization state is 3. Dispose undoes these steps in reverse. Each test registers a listener
 * or handler, sends a call or monitor, and pumps Update until the notification's value has been
 * deserialized from its data pool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using GameData.GameDataBridge;
using GameData.Serializer;
using Xunit;

namespace Tests
{
	public class BridgeTests : IDisposable
	{
		private readonly Backend.BackendServer _server;
		private readonly string _dataFile = Path.GetTempFileName();

		public BridgeTests()
		{
			// Method (4, 19) answers [10, 20, 30], and field (5, 25) holds 100. Field (9, 19)
			// holds its dictionary as modifications. A call to (12, 2) raises OpenBookTrade with
			// the int argument 9.
			File.WriteAllText(_dataFile, @"{
  ""methods"": [ { ""domain"": 4, ""method"": 19, ""type"": ""List<int>"", ""value"": [10, 20, 30] }, { ""domain"": 12, ""method"": 2 } ],
  ""fields"": [ { ""domain"": 5, ""data"": 25, ""type"": ""int"", ""value"": 100 },
    { ""domain"": 9, ""data"": 19, ""type"": ""Modifications<Dictionary<int,string>>"", ""value"": [ [1, ""Mill""], [4, ""Inn""] ] } ],
  ""displayEvents"": [ { ""event"": ""OpenBookTrade"", ""onCall"": { ""domain"": 12, ""method"": 2 }, ""args"": [ { ""type"": ""int"", ""value"": 9 } ] } ]
}");
			_server = new Backend.BackendServer(_dataFile, 0);
			_server.Start();
			Environment.SetEnvironmentVariable("GAMEDATA_PORT", _server.Port.ToString());
			Assert.True(GameDataBridge.Connect());
			GameDataBridge.AllowSendingInitializationMessage();
			Pump(() => GameDataBridge.GetGameDataModuleInitializationState() == 3);
		}

		public void Dispose()
		{
			GameDataBridge.Disconnect();
			_server.Stop();
			File.Delete(_dataFile);
		}

		/// <summary>
		/// Polls up to 300 times with 10 ms sleeps, about 3 seconds. Each round calls Update so
		/// queued notifications reach their listeners. The final assert fails the test if the
		/// condition never held.
		/// </summary>
		private static void Pump(Func<bool> until)
		{
			for (int i = 0; i < 300 && !until(); i++)
			{
				GameDataBridge.Update();
				Thread.Sleep(10);
			}
			Assert.True(until());
		}

		[Fact]
		public void MethodCallIsAnsweredToItsListener()
		{
			List<int> got = null;
			int listener = GameDataBridge.RegisterListener(list =>
			{
				foreach (NotificationWrapper w in list)
					if (w.Notification.Type == NotificationType.MethodReturn && w.Notification.MethodId == 19)
						Serializer.Deserialize(w.DataPool, w.Notification.ValueOffset, ref got);
			});
			// The answer comes back as a MethodReturn whose MethodId is 19, which the listener
			// filters on.
			GameDataBridge.AddMethodCall(listener, 4, 19, 7);
			Pump(() => got != null);
			Assert.Equal(new List<int> { 10, 20, 30 }, got);
			GameDataBridge.UnregisterListener(listener);
		}

		[Fact]
		public void ModificationReachesMonitorsUntilUnmonitored()
		{
			List<int> values = new List<int>();
			int listener = GameDataBridge.RegisterListener(list =>
			{
				foreach (NotificationWrapper w in list)
				{
					if (w.Notification.Type != NotificationType.DataModification) continue;
					int v = 0;
					Serializer.Deserialize(w.DataPool, w.Notification.ValueOffset, ref v);
					values.Add(v);
				}
			});
			GameDataBridge.AddDataMonitor(listener, new DataUid(5, 25));
			// Adding the monitor delivers the current value first. So values is [100] before the
			// modification, and [100, 123] after it.
			Pump(() => values.Count == 1);
			GameDataBridge.AddDataModification(5, 25, ulong.MaxValue, uint.MaxValue, 123);
			Pump(() => values.Count == 2);
			Assert.Equal(new List<int> { 100, 123 }, values);
			GameDataBridge.RemoveDataMonitor(listener, new DataUid(5, 25));
			GameDataBridge.AddDataModification(5, 25, ulong.MaxValue, uint.MaxValue, 124);
			// With the monitor removed, two updates around a 100 ms sleep give the 124
			// modification time to arrive. A count still at 2 shows it was not delivered.
			GameDataBridge.Update();
			Thread.Sleep(100);
			GameDataBridge.Update();
			Assert.Equal(2, values.Count);
			GameDataBridge.UnregisterListener(listener);
		}

		[Fact]
		public void MonitoredDictionaryArrivesAsModifications()
		{
			Dictionary<int, string> names = new Dictionary<int, string>();
			int listener = GameDataBridge.RegisterListener(list =>
			{
				foreach (NotificationWrapper w in list)
					if (w.Notification.Type == NotificationType.DataModification)
						Serializer.DeserializeModifications<int>(w.DataPool, w.Notification.ValueOffset, names);
			});
			GameDataBridge.AddDataMonitor(listener, new DataUid(9, 19));
			Pump(() => names.Count == 2);
			Assert.Equal("Mill", names[1]);
			Assert.Equal("Inn", names[4]);
			GameDataBridge.UnregisterListener(listener);
		}

		[Fact]
		public void DisplayEventReachesItsHandler()
		{
			List<int> events = new List<int>();
			GameDataBridge.RegisterDisplayEventHandler(list =>
			{
				foreach (NotificationWrapper w in list)
				{
					int arg = 0;
					Serializer.Deserialize(w.DataPool, w.Notification.ValueOffset, ref arg);
					events.Add(arg);
				}
			});
			// Listener -1 with no result handling. The call to (12, 2) is the display event's
			// trigger, so the handler receives the event's argument, 9.
			GameDataBridge.AddMethodCall(-1, 12, 2, string.Empty, 0);
			Pump(() => events.Count == 1);
			Assert.Equal(9, events[0]);
		}
	}

	public class DisplayEventScreenTests
	{
		[Fact]
		public void DisplayEventAfterTheHandshakeOpensItsScreen()
		{
			// Half a second after the handshake, the display event listed in the data must have
			// opened its screen.
			string text = Play.Run("wait 0.5\n", @"{ ""displayEvents"": [ { ""event"": ""OpenLegacyActivate"" } ] }");
			Assert.Contains("show LegacyActivate", text);
		}
	}
}
