namespace GameData.GameDataBridge
{
	/// <summary>
	/// Domain ids of the game-data process, as the calls and monitors use them.
	/// </summary>
	public static class DomainIds
	{
		public const ushort World = 1;
		public const ushort Organization = 3;
		public const ushort Character = 4;
		public const ushort Taiwu = 5;
		public const ushort Item = 6;
		public const ushort Combat = 8;
		public const ushort Building = 9;
	}
}
