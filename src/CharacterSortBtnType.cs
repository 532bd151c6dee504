/// <summary>
/// The keys a character list can be sorted by.
/// </summary>
public enum CharacterSortBtnType
{
	Name,
	Grade,
	Age,
	WorkStatus
}
