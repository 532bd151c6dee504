using FrameWork;

/// <summary>
/// The title screen; a "Tutorial" argument opens the tutorial chapters over it.
/// </summary>
public class GameStateMainMenu : IState
{
	public void OnEnter(ArgumentBox argsBox)
	{
		UIManager.Instance.ChangeToUI(UIElement.MainMenu);
		if (argsBox != null && argsBox.Get("Tutorial", out bool tutorial) && tutorial)
			UIManager.Instance.ShowUI(UIElement.TutorialChaptersMenu);
	}

	public void OnExit()
	{
	}

	public void OnUpdate(float deltaTime)
	{
	}
}
