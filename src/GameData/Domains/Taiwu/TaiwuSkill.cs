/*
 * Reads and writes the reading progress of each page as an sbyte, indexed by a byte.
 */
namespace GameData.Domains.Taiwu
{
	public interface TaiwuSkill
	{
		sbyte GetBookPageReadingProgress(byte index);
		void SetBookPageReadingProgress(byte index, sbyte progress);
		sbyte[] GetAllBookPageReadingProgress();
	}
}
