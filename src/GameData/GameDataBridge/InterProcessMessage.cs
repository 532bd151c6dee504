/*
 * Shared constants for the inter-process link: the header size, the connection timeout and the
 * socket port.
 */
namespace GameData.GameDataBridge
{
	public static class InterProcessMessage
	{
		public const int HeaderSize = 5;
		public const int ConnectionTimeout = 3000;
		public const int SocketPort = 51827;
	}
}
