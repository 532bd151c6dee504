/*
 * State contract: enter with an argument box, update with the elapsed time, then exit.
 */
using FrameWork;
public interface IState
{
	void OnEnter(global::FrameWork.ArgumentBox argsBox);
	void OnExit();
	void OnUpdate(float deltaTime);
}
