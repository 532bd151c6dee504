using System.Collections.Generic;
using FrameWork;
using GameData.GameDataBridge;
using GameData.Serializer;

/// <summary>
/// The world's basic values that many screens read: the date, the days left in the month, the
/// player's character and the month-advance and save states. They are monitored from the game-data
/// process and every change that screens wait for is raised as an EEvents event.
/// </summary>
public class BasicGameData : ISingletonInit
{
	public const ushort CurrDateDataId = 0;
	public const ushort DaysInCurrMonthDataId = 1;
	public const ushort XiangshuProgressDataId = 2;
	public const ushort MainStoryLineProgressDataId = 3;
	public const ushort AdvancingMonthStateDataId = 4;
	public const ushort SavingWorldDataId = 6;
	public const ushort XiangshuAvatarTaskInOrderDataId = 7;
	public const ushort CustomTextsDataId = 10;
	public const ushort TaiwuCharIdDataId = 0;

	private int _listenerId = -1;

	public int TaiwuCharId;

	/// <summary>
	/// Months since the world began: year date / 12 + 1, month date % 12.
	/// </summary>
	public int CurrDate;

	public sbyte DaysInCurrMonth;

	public sbyte XiangshuProgress;

	public short MainStoryLineProgress;

	public sbyte AdvancingMonthState;

	public bool SavingWorld;

	public sbyte[] XiangshuAvatarTaskInOrder;

	/// <summary>
	/// The texts the player gave (custom surnames and given names, building names) by text id.
	/// </summary>
	public readonly Dictionary<int, string> CustomTexts = new Dictionary<int, string>();

	public void Init()
	{
		_listenerId = GameDataBridge.RegisterListener(OnNotifyGameData);
		foreach (ushort dataId in new ushort[] { CurrDateDataId, DaysInCurrMonthDataId, XiangshuProgressDataId, MainStoryLineProgressDataId, AdvancingMonthStateDataId, SavingWorldDataId, XiangshuAvatarTaskInOrderDataId, CustomTextsDataId })
			GameDataBridge.AddDataMonitor(_listenerId, new DataUid(DomainIds.World, dataId));
		GameDataBridge.AddDataMonitor(_listenerId, new DataUid(DomainIds.Taiwu, TaiwuCharIdDataId));
	}

	public void Dispose()
	{
		if (_listenerId < 0)
			return;
		GameDataBridge.UnregisterListener(_listenerId);
		_listenerId = -1;
	}

	/// <summary>
	/// The avatar of the given task order, or -1 before the order is known.
	/// </summary>
	public sbyte GetXiangshuAvatarTaskInOrderIndex(int order)
	{
		if (XiangshuAvatarTaskInOrder == null || order < 0 || order >= XiangshuAvatarTaskInOrder.Length)
			return -1;
		return XiangshuAvatarTaskInOrder[order];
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
			if (uid.DomainId == DomainIds.Taiwu && uid.DataId == TaiwuCharIdDataId)
			{
				int oldId = TaiwuCharId;
				Serializer.Deserialize(wrapper.DataPool, offset, ref TaiwuCharId);
				if (oldId != TaiwuCharId)
					GEvent.OnEvent(EEvents.OnTaiwuCharIdChange, new ArgumentBox().Set("OldTaiwuCharId", oldId).Set("NewTaiwuCharId", TaiwuCharId));
				continue;
			}
			if (uid.DomainId != DomainIds.World)
				continue;
			switch (uid.DataId)
			{
				case CurrDateDataId:
				{
					int oldDate = CurrDate;
					Serializer.Deserialize(wrapper.DataPool, offset, ref CurrDate);
					if (oldDate != CurrDate)
						GEvent.OnEvent(EEvents.OnMonthChange, new ArgumentBox().Set("OldDate", oldDate).Set("CurrDate", CurrDate));
					break;
				}
				case DaysInCurrMonthDataId:
					Serializer.Deserialize(wrapper.DataPool, offset, ref DaysInCurrMonth);
					GEvent.OnEvent(EEvents.OnDaysInMonthChange, new ArgumentBox().Set("DaysInCurrMonth", DaysInCurrMonth));
					break;
				case XiangshuProgressDataId:
					Serializer.Deserialize(wrapper.DataPool, offset, ref XiangshuProgress);
					break;
				case MainStoryLineProgressDataId:
					Serializer.Deserialize(wrapper.DataPool, offset, ref MainStoryLineProgress);
					break;
				case AdvancingMonthStateDataId:
					Serializer.Deserialize(wrapper.DataPool, offset, ref AdvancingMonthState);
					break;
				case SavingWorldDataId:
					Serializer.Deserialize(wrapper.DataPool, offset, ref SavingWorld);
					GEvent.OnEvent(EEvents.OnSavingWorldStateChange, new ArgumentBox().Set("SavingWorld", SavingWorld));
					break;
				case XiangshuAvatarTaskInOrderDataId:
					Serializer.Deserialize(wrapper.DataPool, offset, ref XiangshuAvatarTaskInOrder);
					break;
				case CustomTextsDataId:
					Serializer.DeserializeModifications(wrapper.DataPool, offset, CustomTexts);
					break;
			}
		}
	}
}
