/// <summary>
/// Sign of a secret information value: -1 for negative, 0 for normal, 1 for positive.
/// </summary>
public enum ESecretInformationValueType
{
	Negative = -1,
	Normal = 0,
	Positive = 1,
	Count = 2
}
