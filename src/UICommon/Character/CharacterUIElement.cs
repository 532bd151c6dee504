using CharacterDataMonitor;

namespace UICommon.Character
{
	/// <summary>
	/// A part of a view that shows one thing about one character. Setting CharacterId (-1: none) takes the
	/// character's monitor, binds to its changes and fills the part when the data is there.
	/// </summary>
	public abstract class CharacterUIElement
	{
		private int _characterId = -1;
		private MonitorDataItemBase _monitor;

		/// <summary>
		/// Whether the character is dead (read from its dead record, not from live data).
		/// </summary>
		public bool IsDead { get; set; }

		public void SetIsDead(bool isDead)
		{
			IsDead = isDead;
		}

		public int CharacterId
		{
			get => _characterId;
			set
			{
				if (_characterId >= 0)
					UnbindEvent();
				_characterId = value;
				_monitor = null;
				if (value < 0)
				{
					ResetToEmpty();
					return;
				}
				_monitor = GetMonitorItem(value);
				BindEvent();
				if (_monitor == null || _monitor.Init)
					FillElement();
				else
					ResetToEmpty();
			}
		}

		/// <summary>
		/// The monitor of the current character (null without one).
		/// </summary>
		public T GetMonitor<T>() where T : MonitorDataItemBase => _monitor as T;

		/// <summary>
		/// Listens to the monitor's changes.
		/// </summary>
		internal virtual void BindEvent()
		{
		}

		public virtual void UnbindEvent()
		{
		}

		/// <summary>
		/// Shows the current data.
		/// </summary>
		public abstract void FillElement();

		/// <summary>
		/// Shows nothing (no character, or its data has not come yet).
		/// </summary>
		public virtual void ResetToEmpty()
		{
		}

		public abstract MonitorDataItemBase GetMonitorItem(int charId);

		protected T GetMonitorItem<T>(int charId, sbyte type) where T : MonitorDataItemBase, new()
		{
			return SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<T>(charId, type, IsDead);
		}
	}
}
