/*
 * Where a mod comes from; ModId stores it as one signed byte.
 */
namespace GameData.Domains.Mod;

public enum ModSource : sbyte
{
	Local = 0,
	Platform = 1,
	External = 2
}
