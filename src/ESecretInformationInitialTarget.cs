/// <summary>
/// Starting targets for secret information: None is -1, then Area, Nearest and Local take 0 to 2.
/// </summary>
public enum ESecretInformationInitialTarget
{
	None = -1,
	Area = 0,
	Nearest = 1,
	Local = 2,
	Count = 3
}
