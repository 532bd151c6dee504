namespace GameData.Domains.Information;

/// <summary>
/// The kinds of normal information, as the Information table's Type holds them.
/// </summary>
public enum SInformationType : sbyte
{
	Character = 0,
	Organization = 1,
	LifeSkill = 2,
	Special = 3
}
