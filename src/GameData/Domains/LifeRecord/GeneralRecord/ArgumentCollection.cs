/*
 * Holds the distinct argument values that record rendering refers to by list position.
 * ReadonlyRecordCollection.ReadArgumentAndGetIndex adds a value only when it is new, so Clear
 * invalidates every index handed out before.
 */
using System.Collections.Generic;
using GameData.Domains.Item;
using GameData.Domains.Map;

namespace GameData.Domains.LifeRecord.GeneralRecord
{
	public class ArgumentCollection
	{
		public List<int> Characters = new List<int>();
		public List<Location> Locations = new List<Location>();
		public List<short> Settlements = new List<short>();
		public List<ItemKey> Items = new List<ItemKey>();
		public List<int> Integers = new List<int>();
		public List<string> Strings = new List<string>();

		public void Clear()
		{
			Characters.Clear();
			Locations.Clear();
			Settlements.Clear();
			Items.Clear();
			Integers.Clear();
			Strings.Clear();
		}
	}
}
