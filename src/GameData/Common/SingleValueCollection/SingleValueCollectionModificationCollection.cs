/*
 * Holds single-value collection modifications for one key type, in list order.
 */
using System.Collections.Generic;

namespace GameData.Common.SingleValueCollection
{
	public class SingleValueCollectionModificationCollection<TKey>
	{
		public readonly List<SingleValueCollectionModification<TKey>> Items = new List<SingleValueCollectionModification<TKey>>();
	}
}
