namespace GameData.GameDataBridge
{
	/// <summary>
	/// Domain ids; Frame is the event-flow domain (12).
	/// </summary>
	public enum DataDomainEnum : ushort
	{
		Character = 4,
		Frame = 12
	}
}
