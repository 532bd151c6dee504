/*
 * Sbyte enum declaring only Invalid, value 0, which is also the default of any unset field.
 */
namespace Config
{
	public enum BuildingBlockClass : sbyte
	{
		Invalid
	}
}
