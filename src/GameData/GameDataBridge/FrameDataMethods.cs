namespace GameData.GameDataBridge
{
	/// <summary>
	/// Methods of the event-flow domain (12): FireEvent continues the event (string.Empty, 0); SetEventArgBool sets a named bool.
	/// </summary>
	public enum FrameDataMethods : ushort
	{
		FireEvent = 2,
		SetEventArgBool = 5
	}
}
