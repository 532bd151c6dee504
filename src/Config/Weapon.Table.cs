/*
 * Holds a table of WeaponItem records in one list that Init fills and that every other member
 * reads, so Init must run before any lookup. An id is used directly as a list index. Enumeration
 * exposes every entry, while GetAllKeys and Iterate skip nulls. The static Instance gives one
 * shared table.
 */
using System.Collections.Generic;
using System.Linq;

namespace Config
{
	[System.Serializable]
	public partial class Weapon : IEnumerable<WeaponItem>, Common.IConfigData
	{

		private List<WeaponItem> _dataArray = null;
		/// <summary>
		/// Initializes
		/// </summary>
		public void Init()
		{
			// The 882 only presizes the list; Count reports what the CreateItems calls add.
			_dataArray = new System.Collections.Generic.List<WeaponItem>(882);
			CreateItems0();
			CreateItems1();
			CreateItems2();
			CreateItems3();
			CreateItems4();
			CreateItems5();
			CreateItems6();
			CreateItems7();
			CreateItems8();
		}
		/// <summary>
		/// 通过[]访问数据
		/// </summary>
		public WeaponItem this[short id]
		{
			get { return _dataArray[id]; }
		}

		/// <summary>
		/// 通过[]访问数据
		/// </summary>
		public WeaponItem this[int id]
		{
			get { return _dataArray[id]; }
		}

		public WeaponItem GetItem(short id)
		{
			// Out-of-range ids, such as -1 or 900 when 882 items exist, return null instead of
			// throwing as the indexers do.
			if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
			return null;
		}

		public List<short> GetAllKeys()
		{
			return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
		}

		public int Count
		{
			get { return _dataArray.Count; }
		}

		public void Iterate(System.Func<WeaponItem, bool> iterateFunc)
		{
			if (iterateFunc == null) return;
			foreach (var e in _dataArray)
			{
				if (e == null) continue;
				// A false result from the callback ends the walk early.
				if (!iterateFunc(e)) break;
			}
		}

		public static Weapon Instance = new Weapon();

		IEnumerator<WeaponItem> IEnumerable<WeaponItem>.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
	}
}
