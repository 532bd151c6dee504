/// <summary>
/// Eight lifecycle states of a UI element, numbered from Sleep at 0 through Hiding at 7.
/// </summary>
public enum EUiElementState
{
	Sleep = 0,
	ResourcePrepare = 1,
	Reset = 2,
	DataPrepare = 3,
	AnimateIn = 4,
	Ready = 5,
	AnimateOut = 6,
	Hiding = 7
}
