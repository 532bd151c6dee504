namespace GameData.GameDataBridge
{
	/// <summary>
	/// Ids in the domain that GameDataBridge.DomainId.UICharacter names (the event-flow domain); SetBookExchange continues the event.
	/// </summary>
	public static class UICharacterDomainHelper
	{
		public enum UICharacterMethods : ushort
		{
			SetBookExchange = 2
		}
	}
}
