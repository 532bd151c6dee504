/*
 * Init registers one listener and watches villager work in the Taiwu domain and four data ids in
 * the Building domain. OnNotifyGameData applies each change into the matching dictionary. For
 * operators, shop managers and custom names, it copies the dictionary before the change, compares
 * the copy with the result, and raises one event for each building key that was added, changed or
 * removed. Villager work and resource types change with no event. Dispose unregisters the
 * listener, and calling Init again registers it anew.
 */
using System.Collections.Generic;
using System.Linq;
using Config;
using FrameWork;
using GameData.Domains.Building;
using GameData.Domains.Character;
using GameData.Domains.Taiwu;
using GameData.GameDataBridge;
using GameData.Serializer;

/// <summary>
/// The village's building state that many screens read: who works where, each building's operators
/// and shop managers, custom names and the chosen resource of collecting buildings. The dictionaries
/// are monitored from the game-data process; a change to a building raises its UiEvents event with
/// the "BuildingBlockKey".
/// </summary>
public class BuildingModel : ISingletonInit
{
	public const ushort VillagerWorkDataId = 40;
	public const ushort BuildingOperatorsDataId = 17;
	public const ushort ShopManagersDataId = 18;
	public const ushort CustomBuildingNameDataId = 19;
	public const ushort CollectBuildingResourceTypeDataId = 20;

	/// <summary>
	/// -1 means not registered; Dispose does nothing while the value is -1.
	/// </summary>
	private int _listenerId = -1;

	public readonly Dictionary<int, VillagerWorkData> VillagerWork = new Dictionary<int, VillagerWorkData>();
	public readonly Dictionary<BuildingBlockKey, CharacterList> BuildingOperators = new Dictionary<BuildingBlockKey, CharacterList>();
	public readonly Dictionary<BuildingBlockKey, CharacterList> ShopManagers = new Dictionary<BuildingBlockKey, CharacterList>();
	public readonly Dictionary<BuildingBlockKey, int> CustomBuildingName = new Dictionary<BuildingBlockKey, int>();
	public readonly Dictionary<BuildingBlockKey, sbyte> CollectBuildingResourceType = new Dictionary<BuildingBlockKey, sbyte>();

	public void Init()
	{
		_listenerId = GameDataBridge.RegisterListener(OnNotifyGameData);
		GameDataBridge.AddDataMonitor(_listenerId, new DataUid(DomainIds.Taiwu, VillagerWorkDataId));
		foreach (ushort dataId in new[] { BuildingOperatorsDataId, ShopManagersDataId, CustomBuildingNameDataId, CollectBuildingResourceTypeDataId })
			GameDataBridge.AddDataMonitor(_listenerId, new DataUid(DomainIds.Building, dataId));
	}

	public void Dispose()
	{
		if (_listenerId < 0)
			return;
		GameDataBridge.UnregisterListener(_listenerId);
		_listenerId = -1;
	}

	/// <summary>
	/// The resource a collecting building gathers: the chosen one, else the first its shop event offers.
	/// </summary>
	public sbyte GetCollectBuildingResourceType(BuildingBlockKey blockKey, BuildingBlockData blockData)
	{
		// A resource type chosen in the monitored data wins over the default from the config.
		if (CollectBuildingResourceType.TryGetValue(blockKey, out sbyte type))
			return type;
		// A null blockData, or a template with no success event, gives 0.
		BuildingBlockItem config = blockData != null ? BuildingBlock.Instance[blockData.TemplateId] : null;
		if (config == null || config.SuccesEvent == null || config.SuccesEvent.Count == 0)
			return 0;
		ShopEventItem shopEvent = ShopEvent.Instance[config.SuccesEvent[0]];
		// The first resource of the first success event's shop event; an empty resource list gives
		// 0.
		return shopEvent != null && shopEvent.ResourceList.Count > 0 ? shopEvent.ResourceList[0] : (sbyte)0;
	}

	private void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			if (notification.Type != NotificationType.DataModification)
				continue;
			DataUid uid = notification.Uid;
			int offset = notification.ValueOffset;
			// Villager work is the only Taiwu-domain data watched here, so it is handled before
			// the Building-domain switch.
			if (uid.DomainId == DomainIds.Taiwu && uid.DataId == VillagerWorkDataId)
			{
				Serializer.DeserializeModifications(wrapper.DataPool, offset, VillagerWork);
				continue;
			}
			if (uid.DomainId != DomainIds.Building)
				continue;
			switch (uid.DataId)
			{
				case BuildingOperatorsDataId:
					ApplyCharacterLists(wrapper, offset, BuildingOperators, UiEvents.BuildingOperatorChange);
					break;
				case ShopManagersDataId:
					ApplyCharacterLists(wrapper, offset, ShopManagers, UiEvents.BuildingShopManagerChange);
					break;
				case CustomBuildingNameDataId:
				{
					// Copies the names before applying the change, so added, renamed and removed
					// buildings can be found by comparing the two.
					Dictionary<BuildingBlockKey, int> old = new Dictionary<BuildingBlockKey, int>(CustomBuildingName);
					Serializer.DeserializeModifications(wrapper.DataPool, offset, CustomBuildingName);
					foreach (BuildingBlockKey key in ChangedKeys(old, CustomBuildingName, (a, b) => a == b))
						RaiseChange(UiEvents.BuildingCustomNameChange, key);
					break;
				}
				case CollectBuildingResourceTypeDataId:
					// Updated with no event.
					Serializer.DeserializeModifications(wrapper.DataPool, offset, CollectBuildingResourceType);
					break;
			}
		}
	}

	private static void ApplyCharacterLists(NotificationWrapper wrapper, int offset, Dictionary<BuildingBlockKey, CharacterList> dict, UiEvents changeEvent)
	{
		// Copies each building's ids into a new list, so the before-state keeps its values while
		// dict is updated.
		Dictionary<BuildingBlockKey, List<int>> old = dict.ToDictionary(pair => pair.Key, pair => new List<int>(pair.Value.GetCollection()));
		Serializer.DeserializeModifications(wrapper.DataPool, offset, dict);
		Dictionary<BuildingBlockKey, List<int>> now = dict.ToDictionary(pair => pair.Key, pair => new List<int>(pair.Value.GetCollection()));
		// SequenceEqual compares the ids in order, so a reorder such as [5, 9] to [9, 5] also
		// counts as a change and raises the event.
		foreach (BuildingBlockKey key in ChangedKeys(old, now, (a, b) => a.SequenceEqual(b)))
			RaiseChange(changeEvent, key);
	}

	/// <summary>
	/// Returns keys that are new in now or whose value differs from old, then keys found only in
	/// old. For example, old {A:1, B:2, D:5} and now {A:1, B:3, C:4} give B, C, D. No key is
	/// returned twice, because the second loop only takes keys missing from now.
	/// </summary>
	private static IEnumerable<BuildingBlockKey> ChangedKeys<T>(Dictionary<BuildingBlockKey, T> old, Dictionary<BuildingBlockKey, T> now, System.Func<T, T, bool> same)
	{
		foreach (KeyValuePair<BuildingBlockKey, T> pair in now)
			if (!old.TryGetValue(pair.Key, out T value) || !same(value, pair.Value))
				yield return pair.Key;
		foreach (BuildingBlockKey key in old.Keys)
			if (!now.ContainsKey(key))
				yield return key;
	}

	private static void RaiseChange(UiEvents changeEvent, BuildingBlockKey key)
	{
		// Listeners read the building from the "BuildingBlockKey" argument.
		GEvent.OnEvent(changeEvent, new ArgumentBox().Set("BuildingBlockKey", key));
	}
}
