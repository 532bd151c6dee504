namespace GameData.GameDataBridge
{
	/// <summary>
	/// Byte tags of the operations that an Operations message carries.
	/// </summary>
	public static class OperationType
	{
		public const byte MethodCall = 0;
		public const byte DataModification = 1;
		public const byte AddMonitor = 2;
		public const byte RemoveMonitor = 3;
	}
}
