/*
 * Byte tags for outgoing messages: initialize, operations and disconnect, numbered 0 to 2.
 */
namespace GameData.GameDataBridge
{
	public static class OutgoingMessageType
	{
		public const byte Initialize = 0;
		public const byte Operations = 1;
		public const byte Disconnect = 2;
	}
}
