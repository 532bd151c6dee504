/*
 * Byte tags for the five storage shapes of domain data, numbered 0 to 4.
 */
namespace GameData.Common
{
	public enum DomainDataType : byte
	{
		SingleValue = 0,
		SingleValueCollection = 1,
		ElementList = 2,
		ObjectCollection = 3,
		Binary = 4
	}
}
