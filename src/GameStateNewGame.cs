using FrameWork;

/// <summary>
/// The new-game screen, with the arguments its opener set on UIElement.NewGame.
/// </summary>
public class GameStateNewGame : IState
{
	public void OnEnter(ArgumentBox argsBox)
	{
		if (argsBox != null)
			UIElement.NewGame.SetOnInitArgs(argsBox);
		UIManager.Instance.ChangeToUI(UIElement.NewGame);
	}

	public void OnExit()
	{
	}

	public void OnUpdate(float deltaTime)
	{
	}
}
