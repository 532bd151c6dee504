using System;
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Utilities;

namespace CharacterDataMonitor
{
	/// <summary>
	/// The watched data of one character for one MonitorType. A living character's fields are the character
	/// domain's property values (domain 4, data 0, sub id 0 the character, sub id 1 the field); a dead one is read
	/// once from its dead record. Init turns true once every field has come; then OnDataInit tells all listeners,
	/// and each later change tells the listeners of that field.
	/// </summary>
	public abstract class MonitorDataItemBase
	{
		private readonly Dictionary<uint, Action<RawDataPool, int>> _readers = new Dictionary<uint, Action<RawDataPool, int>>();
		private readonly Dictionary<uint, List<Action>> _listeners = new Dictionary<uint, List<Action>>();
		private readonly HashSet<uint> _received = new HashSet<uint>();

		public int CharId { get; private set; } = -1;

		public bool IsDead { get; private set; }

		public sbyte Type { get; private set; } = MonitorType.Invalid;

		public bool Init { get; private set; }

		internal IEnumerable<uint> FieldIds => _readers.Keys;

		internal void Setup(int charId, sbyte type, bool isDead)
		{
			CharId = charId;
			Type = type;
			IsDead = isDead;
		}

		protected void Field(uint fieldId, Action<RawDataPool, int> read)
		{
			_readers[fieldId] = read;
		}

		protected void AddListener(uint fieldId, Action listener)
		{
			if (listener == null)
				return;
			if (!_listeners.TryGetValue(fieldId, out List<Action> list))
				_listeners[fieldId] = list = new List<Action>();
			list.Add(listener);
		}

		protected void RemoveListener(uint fieldId, Action listener)
		{
			if (_listeners.TryGetValue(fieldId, out List<Action> list))
				list.Remove(listener);
		}

		/// <summary>
		/// Whether anyone still listens (the model drops the monitors nobody uses).
		/// </summary>
		internal bool HasListeners
		{
			get
			{
				foreach (List<Action> list in _listeners.Values)
					if (list.Count > 0)
						return true;
				return false;
			}
		}

		internal void OnFieldData(uint fieldId, RawDataPool dataPool, int offset)
		{
			if (!_readers.TryGetValue(fieldId, out Action<RawDataPool, int> read))
				return;
			read(dataPool, offset);
			_received.Add(fieldId);
			if (Init)
				Notify(fieldId);
			else if (_received.Count >= _readers.Count)
				MarkInit();
		}

		/// <summary>
		/// Asks for the data that doesn't come as monitored fields (called once when the model makes the monitor).
		/// </summary>
		internal virtual void Request()
		{
		}

		/// <summary>
		/// A dead character has no live fields: the monitor takes what its dead record holds and is complete.
		/// </summary>
		internal virtual void OnDeadCharacter(DeadCharacter deadCharacter)
		{
			MarkInit();
		}

		protected void MarkInit()
		{
			Init = true;
			OnDataInit();
		}

		/// <summary>
		/// Tells every listener the current values (once when the data is complete, and when a caller asks).
		/// </summary>
		public void OnDataInit()
		{
			List<Action> called = new List<Action>();
			foreach (List<Action> list in _listeners.Values)
				foreach (Action listener in list.ToArray())
					if (!called.Contains(listener))
					{
						called.Add(listener);
						Call(listener);
					}
		}

		/// <summary>
		/// Tells the listeners again once the data is there.
		/// </summary>
		public void Refresh()
		{
			if (Init)
				OnDataInit();
		}

		protected void Notify(uint fieldId)
		{
			if (_listeners.TryGetValue(fieldId, out List<Action> list))
				foreach (Action listener in list.ToArray())
					Call(listener);
		}

		/// <summary>
		/// A listener that fails doesn't keep the others from hearing.
		/// </summary>
		private static void Call(Action listener)
		{
			try
			{
				listener();
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogError($"CharacterDataMonitor: a listener failed: {e}");
			}
		}
	}
}
