/*
 * One recorded change to a binary block: a type code, a byte offset and a byte size.
 */
namespace GameData.Common.Binary
{
	public struct BinaryModification
	{
		public sbyte Type;
		public int Offset;
		public int Size;

		public BinaryModification(sbyte type, int offset, int size)
		{
			Type = type;
			Offset = offset;
			Size = size;
		}
	}
}
