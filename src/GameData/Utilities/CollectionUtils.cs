/*
 * Raw memory helpers: fill bytes with 0xFF, so every signed integer there reads as -1, or compare
 * two blocks byte by byte.
 */
using System;

namespace GameData.Utilities
{
	public static class CollectionUtils
	{
		public static unsafe void SetMemoryToMinusOne(byte* pData, int size)
		{
			new Span<byte>(pData, size).Fill(0xFF);
		}

		public static unsafe bool Equals(byte* pLhs, byte* pRhs, int size)
		{
			return new ReadOnlySpan<byte>(pLhs, size).SequenceEqual(new ReadOnlySpan<byte>(pRhs, size));
		}
	}
}
