/*
 * Stores the skill break-grid rows in a list where each row's id is its index. Init must run
 * before any lookup: it reserves room for 505 rows and runs the CreateItems batches in order.
 * Before Init, _dataArray is null, so the lookups, Count and enumeration throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config
{
	public partial class SkillBreakGridList : IEnumerable<SkillBreakGridListItem>, IConfigData
	{
		private List<SkillBreakGridListItem> _dataArray = null;

		public void Init()
		{
			_dataArray = new List<SkillBreakGridListItem>(505);
			// Ids are list positions, so the batches run in id order.
			CreateItems0();
			CreateItems1();
			CreateItems2();
			CreateItems3();
			CreateItems4();
		}

		// The rows of these batches are missing from this source.
		private void CreateItems1() => MissingRows.Fill(_dataArray, 202);

		private void CreateItems2() => MissingRows.Fill(_dataArray, 303);

		/// <summary>
		/// An out-of-range id throws from the list indexer; GetItem is the checked lookup that
		/// returns null instead.
		/// </summary>
		public SkillBreakGridListItem this[short id] => _dataArray[id];

		public SkillBreakGridListItem this[int id] => _dataArray[id];

		public SkillBreakGridListItem GetItem(short id)
		{
			if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
			return null;
		}

		public List<short> GetAllKeys()
		{
			return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
		}

		public int Count => _dataArray.Count;

		public void Iterate(Func<SkillBreakGridListItem, bool> iterateFunc)
		{
			if (iterateFunc == null) return;
			foreach (SkillBreakGridListItem item in _dataArray)
			{
				// Null slots are skipped, and a false return from iterateFunc ends the walk early.
				if (item != null && !iterateFunc(item)) break;
			}
		}

		IEnumerator<SkillBreakGridListItem> IEnumerable<SkillBreakGridListItem>.GetEnumerator()
		{
			// Unlike Iterate and GetAllKeys, enumeration also yields null slots.
			return _dataArray.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}

		public static SkillBreakGridList Instance = new SkillBreakGridList();
	}
}
