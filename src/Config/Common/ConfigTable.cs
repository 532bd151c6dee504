using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Config.Common
{
	/// <summary>
	/// Body of the tables whose rows are not in this source: same lookups as the generated
	/// tables (a row's id is its list position); Init reads the rows that a file gives (ConfigRows), else
	/// leaves the table empty.
	/// </summary>
	[Serializable]
	public abstract class ConfigTable<TItem, TKey> : IEnumerable<TItem> where TItem : class
	{
		protected List<TItem> _dataArray = null;

		protected abstract TKey KeyOf(TItem item);

		public void Init()
		{
			_dataArray = ConfigRows.Load<TItem>(GetType().Name);
		}

		public TItem this[int id] => _dataArray[id];

		public TItem GetItem(int id)
		{
			if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
			return null;
		}

		public List<TKey> GetAllKeys()
		{
			return _dataArray.Where(item => item != null).Select(KeyOf).ToList();
		}

		public int Count => _dataArray.Count;

		public void Iterate(Func<TItem, bool> iterateFunc)
		{
			if (iterateFunc == null) return;
			foreach (TItem item in _dataArray)
			{
				if (item != null && !iterateFunc(item)) break;
			}
		}

		public IEnumerator<TItem> GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
	}
}
