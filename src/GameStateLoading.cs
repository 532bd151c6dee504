using FrameWork;

/// <summary>
/// The loading screen over whatever is shown; its arguments (OnLoadingStart, OnLoadingFinish) go to UI_Loading.
/// </summary>
public class GameStateLoading : IState
{
	public void OnEnter(ArgumentBox argsBox)
	{
		UIElement.Loading.SetOnInitArgs(argsBox);
		UIManager.Instance.ShowUI(UIElement.Loading);
	}

	public void OnExit()
	{
	}

	public void OnUpdate(float deltaTime)
	{
	}
}
