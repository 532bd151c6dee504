/*
 * Keeps a table of map area records in a list, where an item's list position serves as its id for
 * lookup; Init builds the list through two item-creating calls, and the shared static Instance is
 * unusable until Init runs, since the list starts null.
 */
using System.Linq;

namespace Config
{

[System.Serializable]
public partial class MapArea : System.Collections.Generic.IEnumerable<MapAreaItem>, System.Collections.IEnumerable, Config.Common.IConfigData
{
	public void Init()
	{
		// Capacity 138 is the largest DefKey value, 137, plus one.
		_dataArray = new System.Collections.Generic.List<MapAreaItem>(138);

		CreateItems0();
		CreateItems1();
	}

	// GetItem
	public MapAreaItem this[short id] => _dataArray[id];
	public MapAreaItem this[int id] => _dataArray[id];
	public MapAreaItem GetItem(short id)
	{
		if (id >= 0 && id < _dataArray.Count)
			return _dataArray[id];
		return null;
	}

	public System.Collections.Generic.List<short> GetAllKeys()
	{
		// Null slots are skipped, so the key list can be shorter than Count.
		return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
	}

	public int Count => _dataArray.Count;
	public void Iterate(System.Func<MapAreaItem, bool> iterateFunc)
	{
		if (iterateFunc == null)
			return;
		foreach(var item in _dataArray.Where(item => item != null))
		{
			// A false return from the callback ends the loop early.
			if (!iterateFunc(item))
				break;
		}
	}
	System.Collections.Generic.IEnumerator<MapAreaItem> System.Collections.Generic.IEnumerable<MapAreaItem>.GetEnumerator()
	{
		// Unlike Iterate, enumeration also yields null entries.
		return _dataArray.GetEnumerator();
	}
	
	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return _dataArray.GetEnumerator();
	}
	

		public static class DefKey
		{
		
			public const short Born = 0;
		
			public const short MainCityBegin = 1;
		
			public const short MainCityEnd = 15;
		
			public const short ThirdAreaBegin = 31;
		
			public const short Guide = 136;
		
			public const short SecretVilliage = 137;
		
		}
	

	private System.Collections.Generic.List<MapAreaItem> _dataArray = null;
	public static MapArea Instance = new MapArea();
}
}
