/*
 * Updates a list of fragments, which are runs of original bytes with their current offsets, as
 * bytes are inserted, overwritten or deleted; overwritten or deleted bytes leave the list, and a
 * fragment they cut is split into the parts outside.
 */
using System.Collections.Generic;

namespace GameData.Common.Binary
{
	public static class OriginalDataFragmentsHelper
	{
		public static void ApplyInsertRecord(List<OriginalDataFragment> fragments, int offset, int size)
		{
			for (int i = 0; i < fragments.Count; i++)
			{
				OriginalDataFragment fragment = fragments[i];
				if (fragment.CurrOffset >= offset)
				{
					fragment.CurrOffset += size;
					fragments[i] = fragment;
				}
				else if (fragment.CurrOffset + fragment.Size > offset)
				{
					// A fragment straddling the insertion point splits: Cur 10, Size 8, insert 4
					// at 14 gives a head (Ori+0, Size 4, Cur 10) and a tail (Ori+4, Size 4, Cur
					// 18).
					int headSize = offset - fragment.CurrOffset;
					fragments[i] = new OriginalDataFragment(fragment.OriOffset, headSize, fragment.CurrOffset);
					fragments.Insert(i + 1, new OriginalDataFragment(fragment.OriOffset + headSize, fragment.Size - headSize, offset + size));
					// Skips the new tail, whose offset already includes the shift.
					i++;
				}
			}
		}

		public static void ApplyWriteRecord(List<OriginalDataFragment> fragments, int offset, int size)
		{
			RemoveRange(fragments, offset, offset + size);
		}

		public static void ApplyDeleteRecord(List<OriginalDataFragment> fragments, int offset, int size)
		{
			RemoveRange(fragments, offset, offset + size);
			// RemoveRange left nothing inside the deleted range, so each fragment at or past its
			// end moves left to close the gap.
			for (int i = 0; i < fragments.Count; i++)
			{
				OriginalDataFragment fragment = fragments[i];
				if (fragment.CurrOffset >= offset + size)
				{
					fragment.CurrOffset -= size;
					fragments[i] = fragment;
				}
			}
		}

		private static void RemoveRange(List<OriginalDataFragment> fragments, int start, int end)
		{
			for (int i = 0; i < fragments.Count; i++)
			{
				OriginalDataFragment fragment = fragments[i];
				int fragmentEnd = fragment.CurrOffset + fragment.Size;
				if (fragmentEnd <= start || fragment.CurrOffset >= end)
					continue;
				fragments.RemoveAt(i);
				int insertAt = i;
				if (fragment.CurrOffset < start)
				{
					fragments.Insert(insertAt++, new OriginalDataFragment(fragment.OriOffset, start - fragment.CurrOffset, fragment.CurrOffset));
				}
				if (fragmentEnd > end)
				{
					fragments.Insert(insertAt++, new OriginalDataFragment(fragment.OriOffset + (end - fragment.CurrOffset), fragmentEnd - end, end));
				}
				i = insertAt - 1;
			}
		}
	}
}
