/*
 * A run of Size bytes from OriOffset that now sits at CurrOffset; the constructor takes size
 * before the current offset.
 */
namespace GameData.Common.Binary
{
	public struct OriginalDataFragment
	{
		public int OriOffset;
		public int CurrOffset;
		public int Size;

		public OriginalDataFragment(int oriOffset, int size, int currOffset)
		{
			OriOffset = oriOffset;
			Size = size;
			CurrOffset = currOffset;
		}
	}
}
