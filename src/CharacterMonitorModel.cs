using System.Collections.Generic;
using CharacterDataMonitor;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Information;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;

/// <summary>
/// The shared monitors of characters' data (one per character, kind and dead flag), the Taiwu's team, and the
/// information the Taiwu received this month. A monitor watches the character domain's property values of its
/// character (domain 4, data 0, sub id 0 the character, sub id 1 each of its fields).
/// </summary>
public class CharacterMonitorModel : ISingletonInit
{
	/// <summary>
	/// Taiwu domain data: the ids of the characters in the Taiwu's team (List&lt;int&gt;).
	/// </summary>
	public const ushort GroupCharIdsDataId = 2;

	/// <summary>
	/// Information domain data: what the Taiwu received this month, normal (List&lt;NormalInformation&gt;) and
	/// secret (List&lt;int&gt;).
	/// </summary>
	public const ushort InformationDomainId = 18;
	public const ushort ReceivedNormalInformationDataId = 0;
	public const ushort ReceivedSecretInformationDataId = 1;

	/// <summary>
	/// The kind each monitor watches when the caller names none.
	/// </summary>
	private static readonly Dictionary<System.Type, sbyte> DefaultTypes = new Dictionary<System.Type, sbyte>
	{
		{ typeof(BasicInfoMonitor), MonitorType.BasicInfo },
		{ typeof(AgeHealthMonitor), MonitorType.AgeHealth },
		{ typeof(DetailInfoMonitor), MonitorType.DetailInfo },
		{ typeof(PersonalityMonitor), MonitorType.Personality },
		{ typeof(FeatureMonitor), MonitorType.Feature },
		{ typeof(LifeSkillMonitor), MonitorType.LifeSkill },
		{ typeof(CombatSkillMonitor), MonitorType.CombatSkill },
		{ typeof(InjuryPoisonMonitor), MonitorType.InjuryPoison },
		{ typeof(DisorderOfQiMonitor), MonitorType.DisorderOfQi },
		{ typeof(EquipmentMonitor), MonitorType.Equipment },
		{ typeof(ResourceMonitor), MonitorType.Resource },
		{ typeof(SkillQualificationMonitor), MonitorType.SkillQualificationBonuses }
	};

	private int _listenerId = -1;
	private readonly Dictionary<(int, sbyte, bool), MonitorDataItemBase> _items = new Dictionary<(int, sbyte, bool), MonitorDataItemBase>();
	private List<int> _groupCharIds = new List<int>();

	public List<NormalInformation> TaiwuReceivedNormalInformationInMonth = new List<NormalInformation>();

	public List<int> TaiwuReceivedSecretInformationInMonth = new List<int>();

	public void Init()
	{
		_listenerId = GameDataBridge.RegisterListener(OnNotifyGameData);
		GameDataBridge.AddDataMonitor(_listenerId, new DataUid(DomainIds.Taiwu, GroupCharIdsDataId));
		GameDataBridge.AddDataMonitor(_listenerId, new DataUid(InformationDomainId, ReceivedNormalInformationDataId));
		GameDataBridge.AddDataMonitor(_listenerId, new DataUid(InformationDomainId, ReceivedSecretInformationDataId));
	}

	public void Dispose()
	{
		if (_listenerId < 0)
			return;
		GameDataBridge.UnregisterListener(_listenerId);
		_listenerId = -1;
		_items.Clear();
	}

	/// <summary>
	/// The monitor of that kind (a MonitorType code) for the character, made and started on first ask.
	/// </summary>
	public T GetMonitorItem<T>(int charId, int type = MonitorType.Invalid, bool isDead = false) where T : MonitorDataItemBase, new()
	{
		if (type == MonitorType.Invalid)
			type = DefaultTypes.TryGetValue(typeof(T), out sbyte defaultType) ? defaultType : MonitorType.Invalid;
		(int, sbyte, bool) key = (charId, (sbyte)type, isDead);
		if (_items.TryGetValue(key, out MonitorDataItemBase found) && found is T item)
			return item;
		item = new T();
		item.Setup(charId, (sbyte)type, isDead);
		_items[key] = item;
		if (isDead)
			SingletonObject.getInstance<AsynchMethodDispatcher>().AsynchMethodCall(4, 93, charId, (offset, dataPool) =>
			{
				DeadCharacter dead = null;
				Serializer.Deserialize(dataPool, offset, ref dead);
				if (dead != null)
					item.OnDeadCharacter(dead);
			});
		else
			foreach (uint fieldId in item.FieldIds)
				GameDataBridge.AddDataMonitor(_listenerId, new DataUid(DomainIds.Character, 0, (ulong)charId, fieldId));
		item.Request();
		return item;
	}

	public bool IsTaiwuTeamCharacter(int charId)
	{
		return _groupCharIds.Contains(charId) || charId == SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
	}

	/// <summary>
	/// A copy of the team's ids, the Taiwu first.
	/// </summary>
	public List<int> GetTaiwuTeamCharIds()
	{
		List<int> ids = new List<int>();
		int taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		if (taiwuCharId >= 0)
			ids.Add(taiwuCharId);
		foreach (int id in _groupCharIds)
			if (!ids.Contains(id))
				ids.Add(id);
		return ids;
	}

	/// <summary>
	/// Stops the monitors that nobody listens to any more (a screen that watched many characters closed).
	/// </summary>
	public void RemoveUnusedCharacter()
	{
		List<(int, sbyte, bool)> unused = new List<(int, sbyte, bool)>();
		foreach (KeyValuePair<(int, sbyte, bool), MonitorDataItemBase> pair in _items)
			if (!pair.Value.HasListeners && !IsTaiwuTeamCharacter(pair.Key.Item1))
				unused.Add(pair.Key);
		foreach ((int, sbyte, bool) key in unused)
		{
			MonitorDataItemBase item = _items[key];
			_items.Remove(key);
			if (!key.Item3)
				foreach (uint fieldId in item.FieldIds)
					if (!IsWatched(key.Item1, fieldId))
						GameDataBridge.RemoveDataMonitor(_listenerId, new DataUid(DomainIds.Character, 0, (ulong)key.Item1, fieldId));
		}
	}

	private bool IsWatched(int charId, uint fieldId)
	{
		foreach (KeyValuePair<(int, sbyte, bool), MonitorDataItemBase> pair in _items)
			if (pair.Key.Item1 == charId && !pair.Key.Item3)
				foreach (uint id in pair.Value.FieldIds)
					if (id == fieldId)
						return true;
		return false;
	}

	private void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			if (notification.Type != NotificationType.DataModification)
				continue;
			DataUid uid = notification.Uid;
			if (uid.DomainId == DomainIds.Character && uid.DataId == 0)
			{
				foreach (KeyValuePair<(int, sbyte, bool), MonitorDataItemBase> pair in new List<KeyValuePair<(int, sbyte, bool), MonitorDataItemBase>>(_items))
					if (!pair.Key.Item3 && (ulong)pair.Key.Item1 == uid.SubId0)
						pair.Value.OnFieldData(uid.SubId1, wrapper.DataPool, notification.ValueOffset);
			}
			else if (uid.DomainId == DomainIds.Taiwu && uid.DataId == GroupCharIdsDataId)
			{
				Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref _groupCharIds);
				_groupCharIds ??= new List<int>();
				GEvent.OnEvent(EEvents.TaiwuGroupChange, new ArgumentBox());
			}
			else if (uid.DomainId == InformationDomainId && uid.DataId == ReceivedNormalInformationDataId)
				Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref TaiwuReceivedNormalInformationInMonth);
			else if (uid.DomainId == InformationDomainId && uid.DataId == ReceivedSecretInformationDataId)
				Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref TaiwuReceivedSecretInformationInMonth);
		}
	}
}
