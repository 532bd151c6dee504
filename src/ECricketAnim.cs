/// <summary>
/// The cricket's animations; each plays the animation of the same name.
/// </summary>
public enum ECricketAnim
{
	Idle,
	Jump,
	Attack,
	Attack2,
	Def,
	Anti,
	Anti1,
	Die
}
