/*
 * Byte tags for notifications: data modification is 0, method return 1 and display event 2.
 */
namespace GameData.GameDataBridge
{
	public static class NotificationType
	{
		public const byte DataModification = 0;
		public const byte MethodReturn = 1;
		public const byte DisplayEvent = 2;
	}
}
