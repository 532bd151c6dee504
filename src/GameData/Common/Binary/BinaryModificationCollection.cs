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

		public void Add(sbyte type, int offset, int size)
		{
			Items.Add(new BinaryModification(type, offset, size));
		}
	}
}
