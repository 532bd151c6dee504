/*
 * Holds a fixed, in-code table of SecretInformationAppliedResultItem records and looks them up by
 * integer id. Init builds a list sized for 228 rows and fills it through three batch methods in
 * order; the batch in this file adds the rows whose first value runs from 202 to 227. Lookups
 * treat each row's position in the list as its id. The indexers and GetItem read by position,
 * while GetAllKeys and Iterate skip null entries and the enumerators return the list unchanged.
 * One shared object is exposed through the static Instance field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;
using Newtonsoft.Json;

namespace Config
{
    public partial class SecretInformationAppliedResult : IEnumerable<SecretInformationAppliedResultItem>, IConfigData
    {
        /// <summary>
        /// Backing store for every lookup below; it stays null until Init runs, so any member that
        /// reads it before then throws a NullReferenceException.
        /// </summary>
        private List<SecretInformationAppliedResultItem> _dataArray = null;

        /// <summary>
        /// Third batch of rows. It appends rather than inserts, so it must run after the first two
        /// batches. Lookups stay correct only if the list already holds exactly 202 entries when it
        /// starts, so that the row starting with 202 lands at index 202.
        /// </summary>
        private void CreateItems2()
        {
            // The first argument rises by one on each row, from 202 here to 227 on the last row. A
            // row added, removed or reordered would shift every later row's position and break
            // lookups by id.
            _dataArray.Add(new SecretInformationAppliedResultItem(202, -1, null, true, new int[] {12,-1,-1,-1,-1}, new short[] { 36 }, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 3, -3, -9000, -6000, 3, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(203, -1, null, true, new int[] {109,-1,-1,-1,-1}, new short[] { 37 }, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, 29, new List<ShortList>() { new ShortList(new short[] {-1})}, -3, 3, -6000, -9000, 0, 3, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(204, -1, null, true, new int[] {18,-1,-1,-1,-1}, new short[] { 65 }, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, 29, new List<ShortList>() { new ShortList(new short[] {-1})}, 0, 0, 0, 0, 0, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(205, 31, null, true, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 0, 0, 0, 0, 0, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(206, -1, null, true, new int[] {16,-1,-1,-1,-1}, new short[] { 51 }, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, 29, new List<ShortList>() { new ShortList(new short[] {-1})}, 0, 0, 0, 0, 0, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(207, -1, null, true, new int[] {110,-1,-1,-1,-1}, new short[] { 67, 69 }, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 0, 0, 0, 0, 0, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(208, -1, null, true, new int[] {111,-1,-1,-1,-1}, new short[] { 36 }, new List<ShortList>() { new ShortList(new short[] {24,3,1})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 5, 0, 6000, 0, 0, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(209, -1, null, true, new int[] {112,113,114,115,116}, new short[] { 24, 25, 26, 0 }, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, -5, 0, -6000, 0, 3, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(210, -1, null, true, new int[] {117,-1,-1,-1,-1}, new short[] { 54 }, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 5, 0, 6000, 0, 0, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(211, -1, null, true, new int[] {118,-1,-1,-1,-1}, new short[] { 27, 28, 29, 0 }, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, -5, 0, -6000, 0, 3, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(212, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {32,5,3})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 5, 5, 3000, 3000, -1, -1, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(213, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, 37, new List<ShortList>() { new ShortList(new short[] {-1})}, 10, 0, 6000, 0, 3, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(214, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {37,5,3})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 10, 10, 9000, 9000, 0, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(215, -1, null, false, new int[] {119,-1,-1,-1,-1}, new short[] { 36 }, new List<ShortList>() { new ShortList(new short[] {31,5,3})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, -3, 0, -3000, 0, 1, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(216, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {33,5,3})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, -5, -5, -6000, -6000, 3, 3, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(217, -1, null, true, new int[] {120,121,122,123,124}, new short[] { 37 }, new List<ShortList>() { new ShortList(new short[] {35,5,3})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, -10, -10, -9000, -9000, 5, 5, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(218, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {38,5,3})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, -10, -10, -12000, -12000, 5, 5, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(219, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {30,5,3})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 3, 0, 3000, 0, -3, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(220, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {32,3,5})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 5, 5, 3000, 3000, -1, -1, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(221, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {-1})}, -1, false, 36, new List<ShortList>() { new ShortList(new short[] {-1})}, 0, 10, 0, 6000, 0, 3, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(222, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {37,3,5})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 10, 10, 9000, 9000, 0, 0, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(223, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {31,3,5})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 0, -3, 0, -3000, 0, 1, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(224, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {33,3,5})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, -5, -5, -6000, -6000, 3, 3, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(225, -1, null, true, new int[] {125,-1,-1,-1,-1}, new short[] { 37 }, new List<ShortList>() { new ShortList(new short[] {35,3,5})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, -10, -10, -9000, -9000, 5, 5, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(226, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {38,3,5})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, -10, -10, -12000, -12000, 5, 5, false));
            _dataArray.Add(new SecretInformationAppliedResultItem(227, -1, null, false, new int[] {-1,-1,-1,-1,-1}, null, new List<ShortList>() { new ShortList(new short[] {30,3,5})}, -1, false, -1, new List<ShortList>() { new ShortList(new short[] {-1})}, 0, 3, 0, 3000, 0, -3, false));
        }

        #region 模板方法       
        /// <summary>
        /// Builds the whole table. A second call replaces the list with a fresh one, so earlier
        /// rows are dropped rather than duplicated.
        /// </summary>
        public void Init()
        {
            // A capacity of 228 matches ids 0 through 227, counting the 26 rows from 202 to 227 in
            // the last batch. The list grows past this capacity if more rows are added, so the
            // number only sizes the first allocation.
            _dataArray = new List<SecretInformationAppliedResultItem>(228);
            // The order of these three calls sets each row's list position, which is the id every
            // lookup relies on.
            CreateItems0();
            CreateItems1();
            CreateItems2();
        }

        /// <summary>
        /// 根据模板id取数据
        /// </summary>
        /// <param name="id">模板id</param>
        /// <returns></returns>
        public SecretInformationAppliedResultItem this[short id] => _dataArray[id];

        /// <summary>
        /// 根据模板id取数据
        /// </summary>
        /// <param name="id">模板id</param>
        /// <returns></returns>
        public SecretInformationAppliedResultItem this[int id] => _dataArray[id];

        /// <summary>
        /// 根据模板id获取数据项，可能会返回null
        /// </summary>
        /// <param name="id">模板id</param>
        /// <returns></returns>
        public SecretInformationAppliedResultItem GetItem(short id)
        {
            // The bounds check turns an out-of-range id into null instead of an exception. For
            // example, 227 returns the last row, while 228 or -1 returns null. A null stored
            // inside the list is also returned as null, so callers cannot tell the two cases
            // apart.
            if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
            else return null;
        }

        /// <summary>
        /// 获取所有的模板Id
        /// </summary>
        /// <returns></returns>
        public List<short> GetAllKeys()
        {
            // Skips null slots, so the result can be shorter than Count. Keys are read from each
            // item's TemplateId rather than its position, and they come out in list order.
            return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
        }

        /// <summary>
        /// Counts list slots, including any null entries, so it can differ from the number of keys
        /// GetAllKeys returns.
        /// </summary>
        public int Count => _dataArray.Count;

        /// <summary>
        /// Walks the rows in list order and lets the callback stop the walk early: returning false
        /// ends it, and returning true moves on to the next row.
        /// </summary>
        public void Iterate(System.Func<SecretInformationAppliedResultItem, bool> iterateFunc)
        {
            // A null callback is treated as nothing to do rather than an error.
            if (iterateFunc == null)
            {
                return;
            }
            foreach (var item in _dataArray)
            {
                // Null slots are passed over, so the callback never receives a null item.
                if (item == null)
                {
                    continue;
                }
                // The walk ends on the first false, so later rows are not visited.
                if (!iterateFunc(item))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Hands out the list's own enumerator. Unlike Iterate, it yields null slots too, and
        /// changing the list during a foreach makes the enumerator throw.
        /// </summary>
        IEnumerator<SecretInformationAppliedResultItem> IEnumerable<SecretInformationAppliedResultItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// Non-generic form returning the same list enumerator, with the same behaviour for null
        /// slots.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        #endregion

        #region 单例
        /// <summary>
        /// Created when the class is first used; the shared object only serves rows after Init has
        /// filled its list.
        /// </summary>
        public static SecretInformationAppliedResult Instance = new SecretInformationAppliedResult();
        #endregion
    }
}
