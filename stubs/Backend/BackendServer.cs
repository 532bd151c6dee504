// Stands in for the game-data backend process: answers the client's GameDataBridge from a JSON data file.
//
// Data file (JSON; every part optional):
// {
//   "methods": [ { "domain": 4, "method": 19, "type": "List<ItemDisplayData>", "value": [ ... ],
//                  "args": [ { "type": "int", "value": 2 } ] } ],
//   "fields": [ { "domain": 5, "data": 25, "subId0": 1, "subId1": 34, "type": "int", "value": 100 } ],
//   "displayEvents": [ { "event": "OpenCricketBattle", "args": [ { "type": "int", "value": 7 } ],
//                        "onCall": { "domain": 12, "method": 2 } } ]
// }
// - methods: the return of each call of (domain, method), sent to the calling listener. A call the file
//   doesn't list gets no answer. An entry without "type" answers with no value. An entry with "args" (a list of
//   { "type", "value" }) answers only a call whose first arguments, deserialized as those types, equal those
//   values; a call takes the first such entry, else the first entry without "args". Each call is logged on
//   stderr with its arguments (read by the types an entry of that method lists, else as bytes).
// - fields: monitored values by (domain, data, subId0, subId1); a missing sub id is MaxValue. When the
//   client monitors a field, every listed value it covers is sent (a monitor's MaxValue sub id covers all).
//   A data modification from the client replaces the value and goes to every monitor covering it.
//   A field with "onCall": { "domain", "method" } is set so (and sent to its monitors) each time the client
//   calls that method, instead of at the start; several such entries of one field and method are used in
//   turn, one a call, the last staying.
// - displayEvents: "event" is a DisplayEventType name or number; "args" are serialized one after another.
//   Sent once the handshake is done, or, with "onCall", each time the client calls that method.
// - type names: bool, sbyte, byte, short, ushort, int, uint, long, ulong, float, double, char, string;
//   T[], List<T>, Dictionary<K,V>, (T1, T2, ...); any other type by simple or full name (GameData types).
//   A value is converted from JSON by Newtonsoft (ToObject) and written with GameData.Serializer.Serializer;
//   a GameData object's non-public fields are filled by name too, and a fixed-size buffer from an array.
//   "Modifications<Dictionary<K,V>>" with [[key, value], ...] is written with Serializer.SerializeModifications.
//
// Wire: each message is InterProcessMessage.HeaderSize bytes (type byte, payload length) and a payload.
// Initialize is answered with Initialize: the initialization state (3), then a batch (see Batch) with the
// handshake's display events. Each Operations message (operations tagged by OperationType, see
// GameDataBridge) is answered with one Operations message: the batch of the notifications it caused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GameData.GameDataBridge;

namespace Backend
{
	public class BackendServer
	{
		private readonly BackendData _data;
		private readonly int _port;
		private TcpListener _listener;
		private Thread _acceptThread;
		private readonly List<TcpClient> _clients = new List<TcpClient>();

		public BackendServer(string dataFilePath, int port)
		{
			_data = dataFilePath == null ? new BackendData() : BackendData.Load(dataFilePath);
			_port = port;
		}

		/// <summary>
		/// The port listened on (the one asked for, or the one given when 0 was asked for).
		/// </summary>
		public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

		public void Start()
		{
			_listener = new TcpListener(IPAddress.Loopback, _port);
			_listener.Start();
			_acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "Backend" };
			_acceptThread.Start();
		}

		public void Stop()
		{
			_listener?.Stop();
			lock (_clients)
			{
				foreach (TcpClient client in _clients)
				{
					client.Close();
				}
				_clients.Clear();
			}
			_acceptThread?.Join();
		}

		private void AcceptLoop()
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = _listener.AcceptTcpClient();
				}
				catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
				{
					return;
				}
				client.NoDelay = true;
				lock (_clients)
				{
					_clients.Add(client);
				}
				new Thread(() => Serve(client)) { IsBackground = true, Name = "Backend client" }.Start();
			}
		}

		private void Serve(TcpClient client)
		{
			NetworkStream stream = client.GetStream();
			List<(int ListenerId, DataUid Uid)> monitors = new List<(int, DataUid)>();
			byte[] header = new byte[InterProcessMessage.HeaderSize];
			try
			{
				while (ReadFully(stream, header))
				{
					byte[] payload = new byte[BitConverter.ToInt32(header, 1)];
					if (!ReadFully(stream, payload))
					{
						break;
					}
					Batch batch = new Batch();
					if (header[0] == OutgoingMessageType.Initialize)
					{
						_data.AddDisplayEvents(batch, -1, -1);
						byte[] batchBytes = batch.ToArray();
						byte[] answer = new byte[1 + batchBytes.Length];
						answer[0] = 3;
						batchBytes.CopyTo(answer, 1);
						Send(stream, OutgoingMessageType.Initialize, answer);
					}
					else if (header[0] == OutgoingMessageType.Operations)
					{
						HandleOperations(payload, monitors, batch);
						Send(stream, OutgoingMessageType.Operations, batch.ToArray());
					}
					else if (header[0] == OutgoingMessageType.Disconnect)
					{
						break;
					}
				}
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
			}
			lock (_clients)
			{
				_clients.Remove(client);
			}
			client.Close();
		}

		private void HandleOperations(byte[] payload, List<(int ListenerId, DataUid Uid)> monitors, Batch batch)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(payload));
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				byte operation = reader.ReadByte();
				switch (operation)
				{
				case OperationType.MethodCall:
				{
					int listenerId = reader.ReadInt32();
					ushort domainId = reader.ReadUInt16();
					ushort methodId = reader.ReadUInt16();
					byte[] value = _data.Answer(domainId, methodId, reader.ReadBytes(reader.ReadInt32()), out string args);
					Console.Error.WriteLine($"backend: call ({domainId}, {methodId}) {args}");
					if (value != null)
					{
						if (listenerId >= 0)
						{
							batch.Add(NotificationType.MethodReturn, listenerId, domainId, methodId, default, 0, value);
						}
					}
					else
					{
						Console.Error.WriteLine($"backend: no answer listed for method ({domainId}, {methodId})");
					}
					foreach ((DataUid Uid, byte[] Value) field in _data.TakeFieldsOnCall(domainId, methodId))
					{
						SetField(field.Uid, field.Value, monitors, batch);
					}
					_data.AddDisplayEvents(batch, domainId, methodId);
					break;
				}
				case OperationType.DataModification:
				{
					DataUid uid = ReadUid(reader);
					SetField(uid, reader.ReadBytes(reader.ReadInt32()), monitors, batch);
					break;
				}
				case OperationType.AddMonitor:
				case OperationType.RemoveMonitor:
				{
					int listenerId = reader.ReadInt32();
					DataUid uid = ReadUid(reader);
					if (operation == OperationType.RemoveMonitor)
					{
						monitors.Remove((listenerId, uid));
						break;
					}
					monitors.Add((listenerId, uid));
					foreach ((DataUid Uid, byte[] Value) field in _data.GetFields(uid))
					{
						batch.Add(NotificationType.DataModification, listenerId, field.Uid.DomainId, 0, field.Uid, 0, field.Value);
					}
					break;
				}
				default:
					throw new InvalidDataException($"unknown operation {operation}");
				}
			}
		}

		/// <summary>Replaces a field's value; a monitor covering it gets the new value.</summary>
		private void SetField(DataUid uid, byte[] value, List<(int ListenerId, DataUid Uid)> monitors, Batch batch)
		{
			_data.SetField(uid, value);
			foreach ((int ListenerId, DataUid Uid) monitor in monitors)
			{
				if (monitor.Uid.Covers(uid))
				{
					batch.Add(NotificationType.DataModification, -1, uid.DomainId, 0, uid, 0, value);
					break;
				}
			}
		}

		private static DataUid ReadUid(BinaryReader reader)
		{
			return new DataUid(reader.ReadUInt16(), reader.ReadUInt16(), reader.ReadUInt64(), reader.ReadUInt32());
		}

		private static void Send(NetworkStream stream, byte messageType, byte[] payload)
		{
			byte[] message = new byte[InterProcessMessage.HeaderSize + payload.Length];
			message[0] = messageType;
			BitConverter.TryWriteBytes(message.AsSpan(1), payload.Length);
			payload.CopyTo(message, InterProcessMessage.HeaderSize);
			stream.Write(message, 0, message.Length);
		}

		private static bool ReadFully(NetworkStream stream, byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int count = stream.Read(buffer, read, buffer.Length - read);
				if (count <= 0)
				{
					return false;
				}
				read += count;
			}
			return true;
		}
	}
}
