using GameData.Utilities;

namespace GameData.GameDataBridge
{
	/// <summary>
	/// A notification with the pool that holds its value.
	/// </summary>
	public struct NotificationWrapper
	{
		public Notification Notification;
		public RawDataPool DataPool;

		public NotificationWrapper(Notification notification, RawDataPool dataPool)
		{
			Notification = notification;
			DataPool = dataPool;
		}
	}
}
