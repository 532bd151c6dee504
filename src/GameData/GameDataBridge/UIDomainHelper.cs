namespace GameData.GameDataBridge
{
	/// <summary>
	/// Ids in the domain that GameDataBridge.DomainId.UI names (the Taiwu domain).
	/// </summary>
	public static class UIDomainHelper
	{
		public enum UIDataValue : ushort
		{
			TaiwuReadingBook = 64,
			TaiwuReferenceBooks = 65
		}

		public enum UIMethodId : ushort
		{
			PurchaseItem = 54,
			TradeGoodsShop = 55
		}
	}
}
