/*
 * Keeps one TCP connection and one receive thread per connection. The main thread queues
 * operations through BeginOperation and the Write helpers; Update sends them, counts the message
 * in _awaitedBatches and blocks until ReceiveLoop has queued the answer, then Dispatch splits each
 * batch among listeners by listener id and monitored uid. Initialization needs both Connect and
 * AllowSendingInitializationMessage, in either order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using GameData.Utilities;
using UnityEngine;

namespace GameData.GameDataBridge
{
	/// <summary>
	/// The client's end of the loopback channel to the game-data process. Every message is a header of
	/// InterProcessMessage.HeaderSize bytes (a type byte, then the payload length as an int) and a payload.
	/// Calls, data modifications and monitor changes are queued and sent by Update as one Operations message,
	/// which the game-data process answers with one batch of notifications; Update waits for the answers to what
	/// it sent and hands them on on the main thread. The answer to Initialize carries the state and a first batch.
	/// </summary>
	public static partial class GameDataBridge
	{
		public enum DomainId : ushort
		{
			Character = 4,
			UI = 5,
			UICharacter = 12
		}

		private static TcpClient _client;
		private static NetworkStream _stream;
		/// <summary>
		/// Volatile because ReceiveLoop sets it from the answer's first byte while the main thread
		/// reads it.
		/// </summary>
		private static volatile sbyte _initializationState;
		private static bool _initializationAllowed;
		private static readonly ConcurrentQueue<byte[]> ReceivedBatches = new ConcurrentQueue<byte[]>();
		/// <summary>
		/// Operations queued since the last Update; _pendingCount counts them, since the buffer
		/// itself holds no count.
		/// </summary>
		private static readonly MemoryStream PendingOperations = new MemoryStream();
		private static readonly BinaryWriter PendingWriter = new BinaryWriter(PendingOperations);
		private static int _pendingCount;
		/// <summary>
		/// Update raises it per message sent and ReceiveLoop lowers it per answer; timeouts, a
		/// closed connection and Disconnect reset it to 0.
		/// </summary>
		private static int _awaitedBatches;
		private static int _nextListenerId;
		private static readonly Dictionary<int, Action<List<NotificationWrapper>>> Listeners = new Dictionary<int, Action<List<NotificationWrapper>>>();
		/// <summary>
		/// Per listener, the uids it monitors; Dispatch matches data changes against these locally,
		/// and a list may hold duplicates.
		/// </summary>
		private static readonly Dictionary<int, List<DataUid>> Monitors = new Dictionary<int, List<DataUid>>();
		private static Action<List<NotificationWrapper>> _displayEventHandler;

		/// <summary>
		/// Connects to GAMEDATA_HOST:GAMEDATA_PORT (loopback and InterProcessMessage.SocketPort when unset).
		/// </summary>
		public static bool Connect()
		{
			if (_client != null)
			{
				return true;
			}
			string host = Environment.GetEnvironmentVariable("GAMEDATA_HOST");
			if (!int.TryParse(Environment.GetEnvironmentVariable("GAMEDATA_PORT"), out int port))
			{
				port = InterProcessMessage.SocketPort;
			}
			TcpClient client = new TcpClient { NoDelay = true };
			try
			{
				Task connecting = string.IsNullOrEmpty(host) ? client.ConnectAsync(IPAddress.Loopback, port) : client.ConnectAsync(host, port);
				if (!connecting.Wait(InterProcessMessage.ConnectionTimeout))
				{
					throw new TimeoutException($"no answer in {InterProcessMessage.ConnectionTimeout} ms");
				}
			}
			catch (Exception e)
			{
				client.Close();
				Debug.LogWarning($"GameDataBridge: cannot connect to port {port}: {e.GetBaseException().Message}");
				return false;
			}
			_client = client;
			_stream = client.GetStream();
			_initializationState = 1;
			// The thread gets the stream as its argument and holds its own reference; closing the
			// client makes its read fail and the loop end.
			new Thread(ReceiveLoop) { IsBackground = true, Name = "GameDataBridge" }.Start(_stream);
			// If AllowSendingInitializationMessage came first, initialization is sent now.
			if (_initializationAllowed)
			{
				SendInitialization();
			}
			return true;
		}

		public static void Disconnect()
		{
			if (_client == null)
			{
				return;
			}
			try
			{
				// An IOException from a dead connection is ignored so the rest of the teardown
				// still runs.
				Send(OutgoingMessageType.Disconnect, Array.Empty<byte>(), 0);
			}
			catch (IOException)
			{
			}
			_client.Close();
			_client = null;
			_stream = null;
			_initializationState = 0;
			_initializationAllowed = false;
			_awaitedBatches = 0;
			PendingOperations.SetLength(0);
			_pendingCount = 0;
			// Queued operations and unread batches of the old connection are dropped; Listeners
			// and Monitors are kept.
			ReceivedBatches.Clear();
		}

		public static void AllowSendingInitializationMessage()
		{
			_initializationAllowed = true;
			// Sent at most once per connection, since state 2 or 3 means it has already gone.
			if (_client != null && _initializationState < 2)
			{
				SendInitialization();
			}
		}

		/// <summary>
		/// 0: not connected, 1: connected, 2: initialization sent, 3: the game-data module is ready.
		/// </summary>
		public static sbyte GetGameDataModuleInitializationState()
		{
			return _initializationState;
		}

		public static int RegisterListener(Action<List<NotificationWrapper>> handler)
		{
			// Ids start at 0 and are never reused, so -1 never names a listener.
			int listenerId = _nextListenerId++;
			Listeners.Add(listenerId, handler);
			return listenerId;
		}

		public static void UnregisterListener(int listenerId)
		{
			Listeners.Remove(listenerId);
			// Its monitors are removed on the other side too, by RemoveMonitor operations sent on
			// the next Update.
			if (Monitors.Remove(listenerId, out List<DataUid> uids))
			{
				foreach (DataUid uid in uids)
				{
					WriteMonitor(OperationType.RemoveMonitor, listenerId, uid);
				}
			}
		}

		public static void RegisterDisplayEventHandler(Action<List<NotificationWrapper>> handler)
		{
			_displayEventHandler = handler;
		}

		public static void AddDataMonitor(int listenerId, DataUid uid)
		{
			if (!Monitors.TryGetValue(listenerId, out List<DataUid> uids))
			{
				Monitors.Add(listenerId, uids = new List<DataUid>());
			}
			// Adding the same uid twice stores it twice and queues two AddMonitor operations.
			uids.Add(uid);
			WriteMonitor(OperationType.AddMonitor, listenerId, uid);
		}

		public static void RemoveDataMonitor(int listenerId, DataUid uid)
		{
			// List.Remove drops one equal entry, compared field by field, and the RemoveMonitor
			// goes out only if an entry was found.
			if (Monitors.TryGetValue(listenerId, out List<DataUid> uids) && uids.Remove(uid))
			{
				WriteMonitor(OperationType.RemoveMonitor, listenerId, uid);
			}
		}

		public static void AddDataModification<T>(ushort domainId, ushort dataId, ulong subId0, uint subId1, T value)
		{
			// The value is serialized into its own pool, whose bytes are copied into the operation
			// after the target uid.
			RawDataPool pool = new RawDataPool();
			SerializeArgument(pool, value);
			BeginOperation(OperationType.DataModification);
			WriteUid(new DataUid(domainId, dataId, subId0, subId1));
			WritePool(pool);
		}

		public static void AddMethodCall(int listenerId, ushort domainId, ushort methodId)
		{
			WriteMethodCall(listenerId, domainId, methodId, null);
		}

		public static void AddMethodCall<T1>(int listenerId, ushort domainId, ushort methodId, T1 arg1)
		{
			RawDataPool pool = new RawDataPool();
			SerializeArgument(pool, arg1);
			WriteMethodCall(listenerId, domainId, methodId, pool);
		}

		public static void AddMethodCall<T1, T2>(int listenerId, ushort domainId, ushort methodId, T1 arg1, T2 arg2)
		{
			RawDataPool pool = new RawDataPool();
			SerializeArgument(pool, arg1);
			SerializeArgument(pool, arg2);
			WriteMethodCall(listenerId, domainId, methodId, pool);
		}

		public static void AddMethodCall<T1, T2, T3>(int listenerId, ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3)
		{
			RawDataPool pool = new RawDataPool();
			SerializeArgument(pool, arg1);
			SerializeArgument(pool, arg2);
			SerializeArgument(pool, arg3);
			WriteMethodCall(listenerId, domainId, methodId, pool);
		}

		public static void AddMethodCall<T1, T2, T3, T4>(int listenerId, ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
		{
			RawDataPool pool = new RawDataPool();
			SerializeArgument(pool, arg1);
			SerializeArgument(pool, arg2);
			SerializeArgument(pool, arg3);
			SerializeArgument(pool, arg4);
			WriteMethodCall(listenerId, domainId, methodId, pool);
		}

		public static void AddMethodCall<T1, T2, T3, T4, T5>(int listenerId, ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5)
		{
			RawDataPool pool = new RawDataPool();
			SerializeArgument(pool, arg1);
			SerializeArgument(pool, arg2);
			SerializeArgument(pool, arg3);
			SerializeArgument(pool, arg4);
			SerializeArgument(pool, arg5);
			WriteMethodCall(listenerId, domainId, methodId, pool);
		}

		public static void AddMethodCall<T1, T2, T3, T4, T5, T6>(int listenerId, ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6)
		{
			RawDataPool pool = new RawDataPool();
			SerializeArgument(pool, arg1);
			SerializeArgument(pool, arg2);
			SerializeArgument(pool, arg3);
			SerializeArgument(pool, arg4);
			SerializeArgument(pool, arg5);
			SerializeArgument(pool, arg6);
			WriteMethodCall(listenerId, domainId, methodId, pool);
		}

		/// <summary>
		/// Called once a frame: sends the queued operations, then hands on the notifications received.
		/// </summary>
		public static void Update()
		{
			if (_client == null)
			{
				return;
			}
			if (_pendingCount > 0)
			{
				// The payload is a 4-byte operation count followed by the queued bytes, e.g. 3
				// queued calls totalling 40 bytes give a 44-byte payload.
				byte[] payload = new byte[4 + PendingOperations.Length];
				BitConverter.TryWriteBytes(payload, _pendingCount);
				PendingOperations.Position = 0;
				PendingOperations.Read(payload, 4, payload.Length - 4);
				// The buffer is emptied before sending, so a failed send loses these operations.
				PendingOperations.SetLength(0);
				_pendingCount = 0;
				try
				{
					// Counted before Send, so the count already includes this message when its
					// answer arrives and ReceiveLoop lowers it.
					Interlocked.Increment(ref _awaitedBatches);
					Send(OutgoingMessageType.Operations, payload, payload.Length);
				}
				catch (Exception e) when (e is IOException || e is ObjectDisposedException)
				{
					// A failed send will get no answer, so the count is taken back.
					Interlocked.Decrement(ref _awaitedBatches);
					Debug.LogError($"GameDataBridge: sending failed: {e.Message}");
				}
			}
			// Blocks the main thread until every sent message is answered, at most
			// ConnectionTimeout ms, so this frame dispatches the answers to what it sent; with
			// nothing awaited it returns at once.
			if (!SpinWait.SpinUntil(() => Volatile.Read(ref _awaitedBatches) <= 0, InterProcessMessage.ConnectionTimeout))
			{
				Debug.LogWarning("GameDataBridge: the game-data process did not answer in time");
				_awaitedBatches = 0;
			}
			while (ReceivedBatches.TryDequeue(out byte[] batch))
			{
				Dispatch(batch);
			}
		}

		private static void SendInitialization()
		{
			_initializationState = 2;
			Send(OutgoingMessageType.Initialize, Array.Empty<byte>(), 0);
		}

		private static void Send(byte messageType, byte[] payload, int length)
		{
			byte[] header = new byte[InterProcessMessage.HeaderSize];
			header[0] = messageType;
			// The header is the type byte followed by the payload length at offset 1, written in
			// the machine's byte order.
			BitConverter.TryWriteBytes(header.AsSpan(1), length);
			_stream.Write(header, 0, header.Length);
			_stream.Write(payload, 0, length);
			_stream.Flush();
		}

		private static void ReceiveLoop(object state)
		{
			NetworkStream stream = (NetworkStream)state;
			byte[] header = new byte[InterProcessMessage.HeaderSize];
			try
			{
				while (ReadFully(stream, header))
				{
					// The length in bytes 1 to 4 of the header sizes the payload; 0 gives an empty
					// payload, which ReadFully accepts at once.
					byte[] payload = new byte[BitConverter.ToInt32(header, 1)];
					if (!ReadFully(stream, payload))
					{
						break;
					}
					// The Initialize answer is the new state byte followed by an optional first
					// batch; messages of other types are read and ignored.
					if (header[0] == OutgoingMessageType.Initialize)
					{
						if (payload.Length > 1)
						{
							// The batch is queued before the state is published, so once the new
							// state is visible its first batch is already waiting.
							ReceivedBatches.Enqueue(payload[1..]);
						}
						_initializationState = (sbyte)payload[0];
					}
					else if (header[0] == OutgoingMessageType.Operations)
					{
						ReceivedBatches.Enqueue(payload);
						// Queued before the count drops, so when Update's wait sees zero the batch
						// is already in the queue.
						Interlocked.Decrement(ref _awaitedBatches);
					}
				}
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
			}
			// Once the connection ends no answers will come, so the count is cleared to spare
			// Update a full timeout each frame.
			_awaitedBatches = 0;
		}

		private static bool ReadFully(NetworkStream stream, byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				// Read may return fewer bytes than asked; 0 means the other side closed the
				// connection.
				int count = stream.Read(buffer, read, buffer.Length - read);
				if (count <= 0)
				{
					return false;
				}
				read += count;
			}
			return true;
		}

		/// <summary>
		/// A batch: the count, per notification (type, listener id or -1 for every monitor, domain id, method id,
		/// uid, display event type, value offset), then the pool's size and bytes.
		/// </summary>
		private static unsafe void Dispatch(byte[] batch)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(batch));
			int count = reader.ReadInt32();
			int[] targets = new int[count];
			Notification[] notifications = new Notification[count];
			for (int i = 0; i < count; i++)
			{
				notifications[i].Type = reader.ReadByte();
				targets[i] = reader.ReadInt32();
				notifications[i].DomainId = reader.ReadUInt16();
				notifications[i].MethodId = reader.ReadUInt16();
				notifications[i].Uid = ReadUid(reader);
				notifications[i].DisplayEventType = reader.ReadByte();
				notifications[i].ValueOffset = reader.ReadInt32();
			}
			int poolSize = reader.ReadInt32();
			RawDataPool pool = new RawDataPool();
			int poolStart = 0;
			if (poolSize > 0)
			{
				// The pool bytes follow the notification records; Allocate returns where they
				// start in the new pool.
				poolStart = pool.Allocate(poolSize, out byte* data);
				Marshal.Copy(batch, (int)reader.BaseStream.Position, (IntPtr)data, poolSize);
			}
			List<int> order = new List<int>();
			Dictionary<int, List<NotificationWrapper>> byListener = new Dictionary<int, List<NotificationWrapper>>();
			List<NotificationWrapper> displayEvents = new List<NotificationWrapper>();
			for (int i = 0; i < count; i++)
			{
				// Offsets in the batch count from the start of its own pool, so they are shifted
				// by where that pool was placed.
				notifications[i].ValueOffset += poolStart;
				NotificationWrapper wrapper = new NotificationWrapper(notifications[i], pool);
				switch (notifications[i].Type)
				{
				// A method return goes only to the listener that made the call; an id with no
				// handler, such as -1, is dropped when lists are delivered.
				case NotificationType.MethodReturn:
					AddTo(targets[i], wrapper, order, byListener);
					break;
				case NotificationType.DataModification:
					// A data change reaches every monitoring listener with a covering uid, or only
					// the named one when the target is not negative; e.g. a monitor DataUid(4, 0)
					// covers uid (4, 0, 7, 2), since both its sub ids are MaxValue.
					foreach (KeyValuePair<int, List<DataUid>> monitor in Monitors)
					{
						if ((targets[i] < 0 || targets[i] == monitor.Key) && monitor.Value.Exists((DataUid uid) => uid.Covers(notifications[i].Uid)))
						{
							AddTo(monitor.Key, wrapper, order, byListener);
						}
					}
					break;
				case NotificationType.DisplayEvent:
					displayEvents.Add(wrapper);
					break;
				}
			}
			// Each listener gets one list per batch, in the order it first appears; the same
			// wrapper may reach several listeners.
			foreach (int listenerId in order)
			{
				if (Listeners.TryGetValue(listenerId, out Action<List<NotificationWrapper>> handler))
				{
					Deliver(handler, byListener[listenerId]);
				}
			}
			if (displayEvents.Count > 0)
			{
				if (_displayEventHandler == null)
				{
					Debug.LogWarning("GameDataBridge: display events arrived with no handler registered");
				}
				else
				{
					Deliver(_displayEventHandler, displayEvents);
				}
			}
		}

		private static void AddTo(int listenerId, NotificationWrapper wrapper, List<int> order, Dictionary<int, List<NotificationWrapper>> byListener)
		{
			if (!byListener.TryGetValue(listenerId, out List<NotificationWrapper> list))
			{
				byListener.Add(listenerId, list = new List<NotificationWrapper>());
				order.Add(listenerId);
			}
			list.Add(wrapper);
		}

		private static void Deliver(Action<List<NotificationWrapper>> handler, List<NotificationWrapper> notifications)
		{
			// A failing handler is logged and does not stop delivery to the others.
			try
			{
				handler(notifications);
			}
			catch (Exception e)
			{
				Debug.LogError($"GameDataBridge: a notification handler failed: {e}");
			}
		}

		private static DataUid ReadUid(BinaryReader reader)
		{
			return new DataUid(reader.ReadUInt16(), reader.ReadUInt16(), reader.ReadUInt64(), reader.ReadUInt32());
		}

		private static void BeginOperation(byte operationType)
		{
			// Every operation starts with its type byte and adds one to the count Update sends.
			_pendingCount++;
			PendingWriter.Write(operationType);
		}

		private static void WriteUid(DataUid uid)
		{
			PendingWriter.Write(uid.DomainId);
			PendingWriter.Write(uid.DataId);
			PendingWriter.Write(uid.SubId0);
			PendingWriter.Write(uid.SubId1);
		}

		private static void WriteMonitor(byte operationType, int listenerId, DataUid uid)
		{
			BeginOperation(operationType);
			PendingWriter.Write(listenerId);
			WriteUid(uid);
		}

		private static void WriteMethodCall(int listenerId, ushort domainId, ushort methodId, RawDataPool arguments)
		{
			BeginOperation(OperationType.MethodCall);
			PendingWriter.Write(listenerId);
			PendingWriter.Write(domainId);
			PendingWriter.Write(methodId);
			WritePool(arguments);
		}

		private static unsafe void WritePool(RawDataPool pool)
		{
			// A null pool, as for a call with no arguments, is written as size 0 with no bytes
			// after it.
			int size = pool?.RawDataSize ?? 0;
			PendingWriter.Write(size);
			if (size > 0)
			{
				PendingWriter.Write(new ReadOnlySpan<byte>(pool.GetPointer(0), size));
			}
		}

		private static void SerializeArgument<T>(RawDataPool pool, T value)
		{
			try
			{
				// On failure the error is logged and the operation is still queued with whatever
				// the pool holds.
				ArgumentSerializer<T>.Serialize(value, pool);
			}
			catch (Exception e)
			{
				Debug.LogError($"GameDataBridge: cannot serialize a {typeof(T)}: {e.GetBaseException().Message}");
			}
		}

		/// <summary>
		/// Picks, once per type, the Serializer overload for T (an enum by its underlying type), or SerializeDefault.
		/// </summary>
		private static class ArgumentSerializer<T>
		{
			/// <summary>
			/// Built once per closed T, when the static field is first used.
			/// </summary>
			public static readonly Func<T, RawDataPool, int> Serialize = Create();

			private static Func<T, RawDataPool, int> Create()
			{
				Type type = typeof(T).IsEnum ? Enum.GetUnderlyingType(typeof(T)) : typeof(T);
				foreach (MethodInfo method in typeof(GameData.Serializer.Serializer).GetMethods(BindingFlags.Public | BindingFlags.Static))
				{
					ParameterInfo[] parameters = method.GetParameters();
					if (method.Name != "Serialize" || method.IsGenericMethodDefinition || parameters.Length != 2 || parameters[0].ParameterType != type || parameters[1].ParameterType != typeof(RawDataPool))
					{
						continue;
					}
					if (type == typeof(T))
					{
						return method.CreateDelegate<Func<T, RawDataPool, int>>();
					}
					// For an enum the overload takes the underlying type, so the value is
					// converted and the method invoked by reflection; e.g. an enum backed by sbyte
					// goes through Serialize(sbyte, RawDataPool).
					return (T value, RawDataPool pool) => (int)method.Invoke(null, new object[] { Convert.ChangeType(value, type), pool });
				}
				return GameData.Serializer.Serializer.SerializeDefault<T>;
			}
		}
	}
}
