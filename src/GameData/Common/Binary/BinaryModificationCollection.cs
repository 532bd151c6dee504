/*
 * Collects binary modifications in list order, with a flag for metadata changes and OriSize as
 * given to the constructor.
 */
using System.Collections.Generic;

namespace GameData.Common.Binary
{
	public class BinaryModificationCollection
	{
		public readonly List<BinaryModification> Items = new List<BinaryModification>();
		public bool MetadataModified;
		public int OriSize;

		public BinaryModificationCollection(int oriSize)
		{
			OriSize = oriSize;
		}
	}
}
