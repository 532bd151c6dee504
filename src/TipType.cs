/// <summary>
/// Tip layouts keyed by value; 4 and 9 have no name, so the values are not contiguous, and Count at
/// 33 sits one past the highest, SecretInformation at 32.
/// </summary>
public enum TipType
{
	SingleDesc = 0,
	Simple = 1,
	CombatSkill = 2,
	Weapon = 3,
	SkillBook = 5,
	MakingTool = 6,
	Material = 7,
	Cricket = 8,
	Armor = 10,
	Carrier = 11,
	Clothing = 12,
	Food = 13,
	Medicine = 14,
	Sundries = 15,
	TeaWine = 16,
	Accessory = 17,
	LifeRecords = 18,
	Character = 19,
	Resource = 20,
	ResourceHolder = 21,
	EatingItems = 22,
	MapBlock = 23,
	Feature = 24,
	MartialArtTournament = 25,
	SimpleWide = 26,
	MakeItem = 27,
	InnateFiveElements = 28,
	DisassembleItem = 29,
	RepairItem = 30,
	ReadingBook = 31,
	SecretInformation = 32,
	Count = 33
}
