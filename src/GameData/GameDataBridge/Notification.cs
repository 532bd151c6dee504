namespace GameData.GameDataBridge
{
	/// <summary>
	/// One notification of a batch; Type is a NotificationType tag, ValueOffset points into the batch's pool.
	/// </summary>
	public struct Notification
	{
		public byte Type;
		public ushort DomainId;
		public ushort MethodId;
		public DataUid Uid;
		public byte DisplayEventType;
		public int ValueOffset;
	}
}
