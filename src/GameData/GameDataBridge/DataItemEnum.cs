namespace GameData.GameDataBridge
{
	/// <summary>
	/// Data ids; Character is the character domain's per-character data (sub id 0: the character id).
	/// </summary>
	public enum DataItemEnum : ushort
	{
		Character = 0
	}
}
