/*
 * Keeps two callback lists per enum key, one persistent and one one-shot; OnEvent runs the
 * persistent ones first, then the one-shots, and passes the same argument box to all of them.
 */
using System;
using System.Collections.Generic;
using FrameWork;

/// <summary>
/// Game-wide events keyed by enum value (EEvents, UiEvents, ...). Handlers run in the order they were added;
/// a one-shot handler is dropped after its first call.
/// </summary>
public static class GEvent
{
	public delegate void Callback(ArgumentBox argBox);

	private static readonly Dictionary<Enum, List<Callback>> Handlers = new Dictionary<Enum, List<Callback>>();
	private static readonly Dictionary<Enum, List<Callback>> OneShots = new Dictionary<Enum, List<Callback>>();

	public static void Add(Enum key, Callback callback) => AddTo(Handlers, key, callback);

	public static void AddOneShot(Enum key, Callback callback) => AddTo(OneShots, key, callback);

	public static void Remove(Enum key, Callback callback)
	{
		if (Handlers.TryGetValue(key, out List<Callback> list))
			list.Remove(callback);
		if (OneShots.TryGetValue(key, out list))
			list.Remove(callback);
	}

	public static void OnEvent(Enum key, ArgumentBox argBox = null)
	{
		// Runs over a copy, so a handler may add or remove handlers for this key; the change shows
		// on the next event.
		if (Handlers.TryGetValue(key, out List<Callback> list))
			foreach (Callback callback in list.ToArray())
				callback(argBox);
		if (OneShots.TryGetValue(key, out list))
		{
			Callback[] once = list.ToArray();
			// The list is cleared before the calls, so a one-shot that adds itself again is kept
			// for the next event.
			list.Clear();
			foreach (Callback callback in once)
				callback(argBox);
		}
	}

	public static void Clear()
	{
		Handlers.Clear();
		OneShots.Clear();
	}

	private static void AddTo(Dictionary<Enum, List<Callback>> table, Enum key, Callback callback)
	{
		if (!table.TryGetValue(key, out List<Callback> list))
			table[key] = list = new List<Callback>();
		// A callback added twice runs twice, and Remove takes out one copy from each list.
		list.Add(callback);
	}
}
