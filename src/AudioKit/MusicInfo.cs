/*
 * Pairs a music name with its path in a serializable value type.
 */
using System;
namespace AudioKit
{
	[Serializable]
	public struct MusicInfo
	{
		public string MusicName;
		public string MusicPath;
	}
}
