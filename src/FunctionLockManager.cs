using System.Collections.Generic;
using FrameWork;
using GameData.GameDataBridge;
using GameData.Serializer;

/// <summary>
/// Which game functions (EFunctionType ids) the player has unlocked. The list of unlocked ids is
/// monitored from the world domain and read when the manager is made; later, each function whose state changes raises
/// EEvents.OnFunctionLockStateChange with its "FunctionId".
/// </summary>
public class FunctionLockManager : ISingletonInit
{
	public const ushort UnlockedFunctionsDataId = 8;

	private readonly HashSet<byte> _unlocked = new HashSet<byte>();
	private int _listenerId = -1;
	private bool _inited;

	public void Init()
	{
		_listenerId = GameDataBridge.RegisterListener(OnNotifyGameData);
		GameDataBridge.AddDataMonitor(_listenerId, new DataUid(DomainIds.World, UnlockedFunctionsDataId));
		GameDataBridge.Update();
		_inited = true;
	}

	public void Dispose()
	{
		if (_listenerId >= 0)
			GameDataBridge.UnregisterListener(_listenerId);
		_listenerId = -1;
	}

	public bool IsFunctionUnlock(byte functionId) => _unlocked.Contains(functionId);

	private void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper wrapper in notifications)
		{
			Notification notification = wrapper.Notification;
			if (notification.Type != NotificationType.DataModification || notification.Uid.DomainId != DomainIds.World || notification.Uid.DataId != UnlockedFunctionsDataId)
				continue;
			List<byte> ids = null;
			Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref ids);
			HashSet<byte> now = new HashSet<byte>(ids ?? new List<byte>());
			List<byte> changed = new List<byte>();
			foreach (byte id in now)
				if (!_unlocked.Contains(id))
					changed.Add(id);
			foreach (byte id in _unlocked)
				if (!now.Contains(id))
					changed.Add(id);
			_unlocked.Clear();
			_unlocked.UnionWith(now);
			foreach (byte id in _inited ? changed : new List<byte>())
				GEvent.OnEvent(EEvents.OnFunctionLockStateChange, EasyPool.Get<ArgumentBox>().Set("FunctionId", id));
		}
	}
}
