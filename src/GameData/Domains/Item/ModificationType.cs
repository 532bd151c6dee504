/*
 * Byte codes for item modification: poisoning is 1 and refining is 2, and no constant has the
 * value 0.
 */
namespace GameData.Domains.Item
{
	public static class ModificationType
	{
		public const byte Poisoning = 1;
		public const byte Refining = 2;
	}
}
