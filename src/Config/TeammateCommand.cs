/*
 * Holds a fixed table of fourteen teammate command entries, which Init builds by filling a list in
 * a set order. Entries are read by list position through the indexers, GetItem, Iterate or
 * enumeration. DefKey gives names to those positions. Init must run before any of these reads,
 * because the backing list starts out null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Config
{
    [Serializable]
    public class TeammateCommand : IEnumerable<TeammateCommandItem>, System.Collections.IEnumerable, Config.Common.IConfigData
    {
        /// <summary>
        /// Adds entries in ascending order so that each entry's list position equals the DefKey
        /// constant of the same name. Positional lookups depend on this order, so inserting or
        /// removing a line shifts every later entry to a new position.
        /// </summary>
        private void CreateItems0()
        {
            _dataArray.Add(new TeammateCommandItem(0, 0, null, null, null, null, null, null, null, -1, 1200, true, 0, 0, 0));
            _dataArray.Add(new TeammateCommandItem(1, 1, "M_020_1", "M_020_2", "M_020_3", "Particle_M_020_2", null, null, null, 60, -1, true, -12, 40, 0));
            _dataArray.Add(new TeammateCommandItem(2, 2, "M_016", null, null, "Particle_M_016", "M_018", null, null, -1, -1, true, -9, -10, 2));
            _dataArray.Add(new TeammateCommandItem(3, 3, "M_017", null, null, "Particle_M_017", "M_019", null, null, -1, -1, true, -9, 10, 2));
            _dataArray.Add(new TeammateCommandItem(4, 4, null, null, null, null, null, null, null, -1, -1, true, 8, 0, 0));
            _dataArray.Add(new TeammateCommandItem(5, 5, null, null, null, null, null, null, null, -1, -1, true, 8, 0, 1));
            _dataArray.Add(new TeammateCommandItem(6, 6, "M_025_1", "M_025_2", "M_025_3", "Particle_M_025_2", "M_023", null, null, 1, -1, true, -10, 0, 2));
            _dataArray.Add(new TeammateCommandItem(7, 7, "M_026_1", "M_026_2", "M_026_3", "Particle_M_026_2", "M_023", null, null, 1, -1, true, -10, 0, 2));
            _dataArray.Add(new TeammateCommandItem(8, 8, "M_021_1", "M_021_2", "M_021_3", "Particle_M_021_2", "M_023", null, null, 120, -1, true, -10, 1, 1));
            _dataArray.Add(new TeammateCommandItem(9, 9, "M_022_1", "M_022_2", "M_022_3", "Particle_M_022_2", "M_023", null, null, 120, -1, true, -10, 1, 1));
            _dataArray.Add(new TeammateCommandItem(10, 10, null, null, null, null, null, null, null, -1, 1200, false, 0, 40, 0));
            _dataArray.Add(new TeammateCommandItem(11, 11, null, null, null, null, null, null, null, -1, 1200, false, 0, 20, 1));
            _dataArray.Add(new TeammateCommandItem(12, 12, "M_027_1", "M_027_2", "M_027_3", "Particle_M_027_2", "M_023", null, null, 120, -1, true, -10, 3, 2));
            _dataArray.Add(new TeammateCommandItem(13, 13, "M_024_1", "M_024_2", "M_024_3", "Particle_M_024_2", "M_018_1", "M_018_2", "M_018_3", 60, -1, true, 7, 4, -1));
        }

        public void Init()
        {
            // Capacity 14 matches the number of entries CreateItems0 adds. Calling Init again
            // builds a fresh list and drops the previous one.
            _dataArray = new List<TeammateCommandItem>(14);
            CreateItems0();
        }

        /// <summary>
        /// Both indexers read by list position. Unlike GetItem, they throw on a negative or
        /// too-large id instead of returning null.
        /// </summary>
        public TeammateCommandItem this[sbyte id] { get { return _dataArray[id]; } }
        public TeammateCommandItem this[int id] { get { return _dataArray[id]; } }

        /// <summary>
        /// This lookup checks bounds: id 13 returns the last entry, while id 14 or -1 returns null.
        /// </summary>
        public TeammateCommandItem GetItem(sbyte id)
        {
            if (id >= 0 && id < _dataArray.Count) return _dataArray[id];
            return null;
        }

        /// <summary>
        /// Keys come from each entry's TemplateId rather than from its position, and null entries
        /// are skipped. CreateItems0 never adds null, so after Init all 14 keys are returned.
        /// </summary>
        public List<sbyte> GetAllKeys() { return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList(); }

        public int Count
        {
            get { return _dataArray.Count; }
        }

        /// <summary>
        /// Visits entries in list order, skipping nulls, and stops as soon as iterateFunc returns
        /// false. A null callback makes the call do nothing.
        /// </summary>
        public void Iterate(Func<TeammateCommandItem, bool> iterateFunc)
        {
            if (iterateFunc == null) return;
            foreach (var item in _dataArray)
            {
                if (item == null) continue;
                if (!iterateFunc(item)) break;
            }
        }

        /// <summary>
        /// Both enumerators return the list's own enumerator, so unlike Iterate they do not filter
        /// out nulls.
        /// </summary>
        System.Collections.Generic.IEnumerator<TeammateCommandItem> System.Collections.Generic.IEnumerable<TeammateCommandItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// Stays null until Init runs, so every accessor above dereferences null if called before
        /// Init.
        /// </summary>
        private List<TeammateCommandItem> _dataArray = null;

        /// <summary>
        /// This shared instance's constructor does not fill the table, so Init still has to be
        /// called on it.
        /// </summary>
        public static TeammateCommand Instance = new TeammateCommand();

        /// <summary>
        /// These constants name positions for the indexers and GetItem. For example,
        /// TeammateCommand.Instance[DefKey.HealPoison] reads the entry at position 7.
        /// </summary>
        public static class DefKey
        {
            public const sbyte Fight = 0;
            public const sbyte AccelerateCast = 1;
            public const sbyte Push = 2;
            public const sbyte Pull = 3;
            public const sbyte Attack = 4;
            public const sbyte Defend = 5;
            public const sbyte HealInjury = 6;
            public const sbyte HealPoison = 7;
            public const sbyte HealFlaw = 8;
            public const sbyte HealAcupoint = 9;
            public const sbyte AddHit = 10;
            public const sbyte AddAvoid = 11;
            public const sbyte TransferNeiliAllocation = 12;
            public const sbyte TransferInjury = 13;
        }
    }
}
