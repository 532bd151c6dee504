/*
 * Sends a method call to the game-data process with this object's listener id, and saves the
 * callback in a queue for that domain and method. When a return arrives, OnNotifyGameData takes
 * the oldest callback in that queue and runs it. The listener is registered on the first call, or
 * by OnWorldDataReady. OnLeaveWorld unregisters it and drops any callbacks still waiting.
 */
using System;
using System.Collections.Generic;
using GameData.GameDataBridge;
using GameData.Utilities;

/// <summary>
/// Method calls whose return goes to a callback instead of a screen's listener. Returns of the same method
/// come back in the order the calls were made.
/// </summary>
public class AsynchMethodDispatcher
{
	/// <summary>
	/// -1 means no listener is registered; the two lifecycle methods check this value.
	/// </summary>
	private int _listenerId = -1;
	private readonly Dictionary<uint, Queue<Action<int, RawDataPool>>> _callbacks = new Dictionary<uint, Queue<Action<int, RawDataPool>>>();

	public void OnWorldDataReady()
	{
		// The guard keeps repeated calls from registering a second listener.
		if (_listenerId < 0)
		{
			_listenerId = GameDataBridge.RegisterListener(OnNotifyGameData);
		}
	}

	public void OnLeaveWorld()
	{
		if (_listenerId >= 0)
		{
			GameDataBridge.UnregisterListener(_listenerId);
			_listenerId = -1;
		}
		// Callbacks still waiting are dropped, so a later session doesn't match old callbacks to
		// its own returns.
		_callbacks.Clear();
	}

	public void AsynchMethodCall(ushort domainId, ushort methodId, Action<int, RawDataPool> callback)
	{
		GameDataBridge.AddMethodCall(Expect(domainId, methodId, callback), domainId, methodId);
	}

	public void AsynchMethodCall<T1>(ushort domainId, ushort methodId, T1 arg1, Action<int, RawDataPool> callback)
	{
		GameDataBridge.AddMethodCall(Expect(domainId, methodId, callback), domainId, methodId, arg1);
	}

	public void AsynchMethodCall<T1, T2>(ushort domainId, ushort methodId, T1 arg1, T2 arg2, Action<int, RawDataPool> callback)
	{
		GameDataBridge.AddMethodCall(Expect(domainId, methodId, callback), domainId, methodId, arg1, arg2);
	}

	public void AsynchMethodCall<T1, T2, T3>(ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3, Action<int, RawDataPool> callback)
	{
		GameDataBridge.AddMethodCall(Expect(domainId, methodId, callback), domainId, methodId, arg1, arg2, arg3);
	}

	public void AsynchMethodCall<T1, T2, T3, T4>(ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Action<int, RawDataPool> callback)
	{
		GameDataBridge.AddMethodCall(Expect(domainId, methodId, callback), domainId, methodId, arg1, arg2, arg3, arg4);
	}

	public void AsynchMethodCall<T1, T2, T3, T4, T5>(ushort domainId, ushort methodId, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, Action<int, RawDataPool> callback)
	{
		GameDataBridge.AddMethodCall(Expect(domainId, methodId, callback), domainId, methodId, arg1, arg2, arg3, arg4, arg5);
	}

	private int Expect(ushort domainId, ushort methodId, Action<int, RawDataPool> callback)
	{
		// Registers the listener first, so the id handed to AddMethodCall is a real one and not
		// -1.
		OnWorldDataReady();
		// Domain in the high 16 bits, method in the low 16, so each pair gets its own key: domain
		// 3, method 7 gives 196608 + 7 = 196615.
		uint key = ((uint)domainId << 16) | methodId;
		if (!_callbacks.TryGetValue(key, out Queue<Action<int, RawDataPool>> queue))
		{
			_callbacks.Add(key, queue = new Queue<Action<int, RawDataPool>>());
		}
		queue.Enqueue(callback);
		return _listenerId;
	}

	private void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			// Notifications that are not method returns are skipped, and so are returns with no
			// waiting callback.
			if (notification.Type == NotificationType.MethodReturn && _callbacks.TryGetValue(((uint)notification.DomainId << 16) | notification.MethodId, out Queue<Action<int, RawDataPool>> queue) && queue.Count > 0)
			{
				queue.Dequeue()(notification.ValueOffset, wrapper.DataPool);
			}
		}
	}
}
