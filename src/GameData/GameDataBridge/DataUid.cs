namespace GameData.GameDataBridge
{
	/// <summary>
	/// Names one monitored field: domain, data, and two sub ids (MaxValue: every sub id).
	/// </summary>
	public struct DataUid
	{
		public ushort DomainId;
		public ushort DataId;
		public ulong SubId0;
		public uint SubId1;

		public DataUid(ushort domainId, ushort dataId, ulong subId0 = ulong.MaxValue, uint subId1 = uint.MaxValue)
		{
			DomainId = domainId;
			DataId = dataId;
			SubId0 = subId0;
			SubId1 = subId1;
		}

		/// <summary>
		/// True when this uid, used as a monitor, covers the given one.
		/// </summary>
		public bool Covers(DataUid uid)
		{
			return DomainId == uid.DomainId && DataId == uid.DataId && (SubId0 == ulong.MaxValue || SubId0 == uid.SubId0) && (SubId1 == uint.MaxValue || SubId1 == uid.SubId1);
		}
	}
}
