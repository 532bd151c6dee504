using System.Collections.Generic;
using FrameWork;
using GameData.GameDataBridge;
using GameData.Serializer;

/// <summary>
/// Whether the game-data process is running a block of monthly events (their event windows show one after
/// another). Monitored from the world domain; each change raises UiEvents.OnHandlingMonthlyEventBlockChange.
/// </summary>
public class DisplayTriggerModel : ISingletonInit
{
	public const ushort HandlingMonthlyEventBlockDataId = 9;

	private int _listenerId = -1;

	public bool HandlingMonthlyEventBlock { get; private set; }

	public void Init()
	{
		_listenerId = GameDataBridge.RegisterListener(OnNotifyGameData);
		GameDataBridge.AddDataMonitor(_listenerId, new DataUid(DomainIds.World, HandlingMonthlyEventBlockDataId));
	}

	public void Dispose()
	{
		if (_listenerId >= 0)
			GameDataBridge.UnregisterListener(_listenerId);
		_listenerId = -1;
	}

	private void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			if (notification.Type != NotificationType.DataModification || notification.Uid.DomainId != DomainIds.World || notification.Uid.DataId != HandlingMonthlyEventBlockDataId)
				continue;
			bool handling = false;
			Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref handling);
			if (handling == HandlingMonthlyEventBlock)
				continue;
			HandlingMonthlyEventBlock = handling;
			GEvent.OnEvent(UiEvents.OnHandlingMonthlyEventBlockChange, EasyPool.Get<ArgumentBox>().Set("Handling", handling));
		}
	}
}
