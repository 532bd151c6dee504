/// <summary>
/// The game's states; Game.ChangeGameState switches between them.
/// </summary>
public enum EGameState
{
	None,
	MainMenu,
	Loading,
	NewGame,
	InGame
}
