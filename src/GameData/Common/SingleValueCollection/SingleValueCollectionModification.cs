/*
 * One change to a keyed collection: a type code and the key.
 */
namespace GameData.Common.SingleValueCollection
{
	public struct SingleValueCollectionModification<TKey>
	{
		public sbyte Type;
		public TKey Id;

		public SingleValueCollectionModification(sbyte type, TKey id)
		{
			Type = type;
			Id = id;
		}
	}
}
