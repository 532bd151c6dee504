using FrameWork;

/// <summary>
/// A world is loaded: the world map with its bars; callback calls get their listener.
/// </summary>
public class GameStateInGame : IState
{
	public void OnEnter(ArgumentBox argsBox)
	{
		SingletonObject.getInstance<AsynchMethodDispatcher>().OnWorldDataReady();
		UIManager.Instance.ChangeToUI(UIElement.WorldMap);
		UIManager.Instance.ShowUI(UIElement.ResourceBar);
		UIManager.Instance.ShowUI(UIElement.Bottom);
	}

	public void OnExit()
	{
		SingletonObject.getInstance<AsynchMethodDispatcher>().OnLeaveWorld();
	}

	public void OnUpdate(float deltaTime)
	{
	}
}
