public partial class Game
{
	partial void InitializeDisplayEventHandler()
	{
		DisplayEventHandler.Initialize();
	}
}
