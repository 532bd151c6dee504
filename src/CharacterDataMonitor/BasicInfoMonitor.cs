using System;
using System.Collections.Generic;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Serializer;
using GameData.Utilities;

namespace CharacterDataMonitor
{
	/// <summary>
	/// What shows who a character is: the display data (name, gender, avatar, titles), and the group display
	/// data of a living one (health, charm, happiness, favorability, fame) or the dead record of a dead one.
	/// </summary>
	public class BasicInfoMonitor : MonitorDataItemBase
	{
		private const uint DisplayDataKey = 0;
		private const uint GroupDataKey = 1;

		public CharacterDisplayData DisplayData { get; private set; }

		public GroupCharDisplayData GroupData { get; private set; }

		public DeadCharacter DeadData { get; private set; }

		internal override void Request()
		{
			SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(4, 38, new List<int> { CharId }, OnDisplayData);
		}

		private void OnDisplayData(int offset, RawDataPool dataPool)
		{
			List<CharacterDisplayData> list = null;
			Serializer.Deserialize(dataPool, offset, ref list);
			DisplayData = list?.Find(d => d.CharacterId == CharId) ?? (list != null && list.Count > 0 ? list[0] : null);
			if (DisplayData == null)
			{
				MarkInit();
				return;
			}
			if (Init)
				Notify(DisplayDataKey);
			if (DisplayData.AliveState == 0)
				SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(4, 47, new List<int> { CharId }, OnGroupData);
			else if (DisplayData.AliveState == 1)
				SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(4, 93, CharId, OnDeadData);
			else if (!Init)
				MarkInit();
		}

		private void OnGroupData(int offset, RawDataPool dataPool)
		{
			List<GroupCharDisplayData> list = null;
			Serializer.Deserialize(dataPool, offset, ref list);
			GroupData = list?.Find(d => d.CharacterId == CharId) ?? (list != null && list.Count > 0 ? list[0] : null);
			if (Init)
				Notify(GroupDataKey);
			else
				MarkInit();
		}

		private void OnDeadData(int offset, RawDataPool dataPool)
		{
			DeadCharacter dead = null;
			Serializer.Deserialize(dataPool, offset, ref dead);
			DeadData = dead;
			if (Init)
				Notify(GroupDataKey);
			else
				MarkInit();
		}

		/// <summary>
		/// Asks again (the character changed in a way the fields don't tell).
		/// </summary>
		public void Reload() => Request();

		public void AddDisplayDataListener(Action listener)
		{
			AddListener(DisplayDataKey, listener);
			AddListener(GroupDataKey, listener);
		}

		public void RemoveDisplayDataListener(Action listener)
		{
			RemoveListener(DisplayDataKey, listener);
			RemoveListener(GroupDataKey, listener);
		}
	}
}
