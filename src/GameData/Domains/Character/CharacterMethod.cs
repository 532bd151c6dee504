namespace GameData.Domains.Character
{
	/// <summary>
	/// Method ids of the character domain (4).
	/// </summary>
	public enum CharacterMethod : ushort
	{
		TransferItem = 15,
		ChangeEquipment = 16,
		GetCharacterAllItems = 19,
		GetCharacterEquippedItems = 21,
		GetMaxWorthCanBeLentToTaiwu = 35,
		GetSimpleDisplayData = 38
	}
}
