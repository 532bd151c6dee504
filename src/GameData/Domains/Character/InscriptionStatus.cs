/*
 * Three inscription states of a character, numbered 0 to 2.
 */
namespace GameData.Domains.Character
{
	public static class InscriptionStatus
	{
		public const sbyte UnInscribable = 0;
		public const sbyte Inscribable = 1;
		public const sbyte Inscribed = 2;
	}
}
