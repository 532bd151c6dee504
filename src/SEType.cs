/// <summary>
/// Three sound channels: Sound is 0, Music 1 and Ambience 2.
/// </summary>
public enum SEType
{
	Sound = 0,
	Music = 1,
	Ambience = 2
}
