/*
 * Builds and serves a fixed table of 36 NeiliTypeItem rows, held in one list and looked up by
 * position. Init must run before any other member: _dataArray starts as null, and only Init
 * allocates it and fills it through CreateItems0. Until then Count, the indexers, GetItem,
 * GetAllKeys, Iterate and enumeration all throw. The indexers hand the id straight to the list and
 * throw when it is out of range, while GetItem checks the range and returns null. GetAllKeys,
 * Iterate and the enumerators all walk the same list in row order, and DefKey names the first
 * seven positions.
 */
namespace Config
{
    /// <summary>
    /// 内力属性
    /// 由配置工具自动生成，不要手动修改
    /// </summary>
    [System.Serializable]
    public class NeiliType : System.Collections.Generic.IEnumerable<NeiliTypeItem>, Common.IConfigData
    {
        /// <summary>
        /// Appends the rows in order, so each row's position equals its leading number, 0 through
        /// 35. The second and third arguments are always 2n and 2n+1. In every row the two
        /// HitOrAvoidShorts are identical and the first two OuterAndInnerShorts are identical. The
        /// third OuterAndInnerShorts adds 2 to each half, for example (14, 6) becomes (16, 8).
        /// Calling this twice on one list would append a second copy and give Count 72. Init avoids
        /// that by replacing the list first.
        /// </summary>
        private void CreateItems0()
        {
            // Rows 0 to 4 each have a fourth argument equal to their own number. Each six-entry
            // array holds a single +30 and a single -30, for example +30 at index 0 and -30 at
            // index 1 here. Each row then carries 1, a null short array and 0. The PoisonShorts
            // values sum to 60.
            this._dataArray.Add(new NeiliTypeItem(0, 0, 1, 0, new sbyte[]{30, -30, 0, 0, 0, 0}, 3, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{14, 8, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(14, 6), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{14, 8, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(14, 6), new GameData.Domains.Character.OuterAndInnerShorts(16, 8), 10, 14, 6, 10, 10, 14, 6, 10, new GameData.Domains.Character.PoisonShorts(new int[]{20, 20, 0, 0, 10, 10}), 1, null, 0, new short[]{0, 173}));
            this._dataArray.Add(new NeiliTypeItem(1, 2, 3, 1, new sbyte[]{0, 30, 0, 0, -30, 0}, 0, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 14, 8}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 14, 8}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.OuterAndInnerShorts(10, 14), 10, 6, 10, 14, 6, 10, 14, 10, new GameData.Domains.Character.PoisonShorts(new int[]{0, 20, 10, 0, 20, 10}), 1, null, 0, new short[]{100, -134}));
            this._dataArray.Add(new NeiliTypeItem(2, 4, 5, 2, new sbyte[]{0, 0, 30, -30, 0, 0}, 4, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 8, 10, 14}), new GameData.Domains.Character.OuterAndInnerShorts(6, 14), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 8, 10, 14}), new GameData.Domains.Character.OuterAndInnerShorts(6, 14), new GameData.Domains.Character.OuterAndInnerShorts(8, 16), 14, 10, 14, 6, 10, 10, 10, 6, new GameData.Domains.Character.PoisonShorts(new int[]{10, 0, 20, 20, 0, 10}), 1, null, 0, new short[]{158, 55}));
            this._dataArray.Add(new NeiliTypeItem(3, 6, 7, 3, new sbyte[]{-30, 0, 0, 30, 0, 0}, 2, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 10, 10, 10}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 10, 10, 10}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.OuterAndInnerShorts(12, 12), 10, 10, 10, 10, 10, 10, 10, 10, new GameData.Domains.Character.PoisonShorts(new int[]{20, 10, 0, 20, 0, 10}), 1, null, 0, new short[]{-101, -135}));
            this._dataArray.Add(new NeiliTypeItem(4, 8, 9, 4, new sbyte[]{0, 0, -30, 0, 30, 0}, 1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 14, 8, 8}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 14, 8, 8}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.OuterAndInnerShorts(14, 10), 6, 10, 10, 10, 14, 6, 10, 14, new GameData.Domains.Character.PoisonShorts(new int[]{0, 0, 20, 10, 20, 10}), 1, null, 0, new short[]{-159, 54}));
            // Row 5 is the only row whose array has a nonzero sixth entry: all six entries are 10.
            // Its sixth argument is -1, and its stat blocks are uniform, 10 throughout, with the
            // third OuterAndInnerShorts at 12.
            this._dataArray.Add(new NeiliTypeItem(5, 10, 11, 5, new sbyte[]{10, 10, 10, 10, 10, 10}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 10, 10, 10}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 10, 10, 10}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.OuterAndInnerShorts(12, 12), 10, 10, 10, 10, 10, 10, 10, 10, new GameData.Domains.Character.PoisonShorts(new int[]{10, 10, 10, 10, 10, 10}), 1, null, 0, new short[]{0, 2}));
            // Rows 6 to 35 form five groups of six, each sharing one fourth argument from 0 to 4.
            // Each group holds three pairs of consecutive rows with identical stat blocks, poison
            // values and trailing three arguments. The second row of a pair keeps one positive and
            // one negative entry of the first row's array, for example {20,-20,20,-20,0,0} becomes
            // {20,-20,0,0,0,0}. The sixth argument is -1 exactly on rows whose array has four or
            // more nonzero entries, and 0 to 4 on all others.
            this._dataArray.Add(new NeiliTypeItem(6, 12, 13, 0, new sbyte[]{20, -20, 20, -20, 0, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 8, 10, 10}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 8, 10, 10}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.OuterAndInnerShorts(14, 10), 10, 12, 8, 10, 10, 12, 8, 10, new GameData.Domains.Character.PoisonShorts(new int[]{10, 20, 10, 0, 10, 10}), 1, new short[]{-255, 0}, 0, new short[]{85, 110}));
            this._dataArray.Add(new NeiliTypeItem(7, 14, 15, 0, new sbyte[]{20, -20, 0, 0, 0, 0}, 3, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 8, 10, 10}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 8, 10, 10}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.OuterAndInnerShorts(14, 10), 10, 12, 8, 10, 10, 12, 8, 10, new GameData.Domains.Character.PoisonShorts(new int[]{10, 20, 10, 0, 10, 10}), 1, new short[]{-255, 0}, 0, new short[]{85, 110}));
            // The middle pair of each group (rows 8/9, 14/15, 20/21, 26/27 and 32/33) has one
            // nonzero array entry, carries 2 where other rows carry 1, and has lower stats. Its
            // poison values sum to 30, whereas every row carrying 1 sums to 60.
            this._dataArray.Add(new NeiliTypeItem(8, 16, 17, 0, new sbyte[]{-30, 0, 0, 0, 0, 0}, 0, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 6, 6, 8}), new GameData.Domains.Character.OuterAndInnerShorts(12, 4), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 6, 6, 8}), new GameData.Domains.Character.OuterAndInnerShorts(12, 4), new GameData.Domains.Character.OuterAndInnerShorts(14, 6), 8, 12, 4, 8, 8, 12, 4, 8, new GameData.Domains.Character.PoisonShorts(new int[]{10, 10, 0, 0, 10, 0}), 2, new short[]{-285, -30}, 0, new short[]{80, 100}));
            this._dataArray.Add(new NeiliTypeItem(9, 18, 19, 0, new sbyte[]{0, -20, 0, 0, 0, 0}, 1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 6, 6, 8}), new GameData.Domains.Character.OuterAndInnerShorts(12, 4), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 6, 6, 8}), new GameData.Domains.Character.OuterAndInnerShorts(12, 4), new GameData.Domains.Character.OuterAndInnerShorts(14, 6), 8, 12, 4, 8, 8, 12, 4, 8, new GameData.Domains.Character.PoisonShorts(new int[]{10, 10, 0, 0, 10, 0}), 2, new short[]{-285, -30}, 0, new short[]{80, 100}));
            // Rows with the same four-entry array also carry the same trailing short arrays and
            // number. Rows 10 and 30 both end with {-80,465}, 252, {-75,115}. The same holds for
            // rows 6 and 22, 12 and 28, 16 and 18, and 24 and 34.
            this._dataArray.Add(new NeiliTypeItem(10, 20, 21, 0, new sbyte[]{20, -20, -20, 0, 20, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 10, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(16, 4), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 10, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(16, 4), new GameData.Domains.Character.OuterAndInnerShorts(18, 6), 10, 16, 4, 10, 10, 16, 4, 10, new GameData.Domains.Character.PoisonShorts(new int[]{20, 20, 0, 0, 10, 10}), 1, new short[]{-80, 465}, 252, new short[]{-75, 115}));
            this._dataArray.Add(new NeiliTypeItem(11, 22, 23, 0, new sbyte[]{20, -20, 0, 0, 0, 0}, 3, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 10, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(16, 4), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 10, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(16, 4), new GameData.Domains.Character.OuterAndInnerShorts(18, 6), 10, 16, 4, 10, 10, 16, 4, 10, new GameData.Domains.Character.PoisonShorts(new int[]{20, 20, 0, 0, 10, 10}), 1, new short[]{-80, 465}, 252, new short[]{-75, 115}));
            this._dataArray.Add(new NeiliTypeItem(12, 24, 25, 1, new sbyte[]{-20, 20, 0, 20, -20, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 10, 12, 8}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 10, 12, 8}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.OuterAndInnerShorts(12, 12), 10, 8, 10, 12, 8, 10, 12, 10, new GameData.Domains.Character.PoisonShorts(new int[]{0, 10, 10, 10, 20, 10}), 1, new short[]{-212, -417}, 35, new short[]{0, -135}));
            this._dataArray.Add(new NeiliTypeItem(13, 26, 27, 1, new sbyte[]{0, 20, 0, 0, -20, 0}, 0, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 10, 12, 8}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 10, 12, 8}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.OuterAndInnerShorts(12, 12), 10, 8, 10, 12, 8, 10, 12, 10, new GameData.Domains.Character.PoisonShorts(new int[]{0, 10, 10, 10, 20, 10}), 1, new short[]{-212, -417}, 35, new short[]{0, -135}));
            this._dataArray.Add(new NeiliTypeItem(14, 28, 29, 1, new sbyte[]{0, -30, 0, 0, 0, 0}, 1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{6, 8, 12, 6}), new GameData.Domains.Character.OuterAndInnerShorts(6, 10), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{6, 8, 12, 6}), new GameData.Domains.Character.OuterAndInnerShorts(6, 10), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), 8, 4, 8, 12, 4, 8, 12, 8, new GameData.Domains.Character.PoisonShorts(new int[]{0, 10, 10, 0, 10, 0}), 2, new short[]{205, 200}, 217, new short[]{-5, -120}));
            this._dataArray.Add(new NeiliTypeItem(15, 30, 31, 1, new sbyte[]{0, 0, 0, 0, -20, 0}, 4, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{6, 8, 12, 6}), new GameData.Domains.Character.OuterAndInnerShorts(6, 10), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{6, 8, 12, 6}), new GameData.Domains.Character.OuterAndInnerShorts(6, 10), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), 8, 4, 8, 12, 4, 8, 12, 8, new GameData.Domains.Character.PoisonShorts(new int[]{0, 10, 10, 0, 10, 0}), 2, new short[]{205, 200}, 217, new short[]{-5, -120}));
            this._dataArray.Add(new NeiliTypeItem(16, 32, 33, 1, new sbyte[]{0, 20, 20, -20, -20, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 12, 10}), new GameData.Domains.Character.OuterAndInnerShorts(6, 14), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 12, 10}), new GameData.Domains.Character.OuterAndInnerShorts(6, 14), new GameData.Domains.Character.OuterAndInnerShorts(8, 16), 10, 4, 10, 16, 4, 10, 16, 10, new GameData.Domains.Character.PoisonShorts(new int[]{0, 20, 10, 0, 20, 10}), 1, new short[]{340, -320}, 109, new short[]{130, -30}));
            this._dataArray.Add(new NeiliTypeItem(17, 34, 35, 1, new sbyte[]{0, 20, 0, 0, -20, 0}, 0, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 12, 10}), new GameData.Domains.Character.OuterAndInnerShorts(6, 14), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 12, 10}), new GameData.Domains.Character.OuterAndInnerShorts(6, 14), new GameData.Domains.Character.OuterAndInnerShorts(8, 16), 10, 4, 10, 16, 4, 10, 16, 10, new GameData.Domains.Character.PoisonShorts(new int[]{0, 20, 10, 0, 20, 10}), 1, new short[]{340, -320}, 109, new short[]{130, -30}));
            // Row 18 repeats row 16's array and trailing values, but its stat blocks and poison
            // values differ. Rows 16 to 19 therefore all end with {340,-320}, 109, {130,-30}.
            // Changing that triple in only one pair breaks the match with the other.
            this._dataArray.Add(new NeiliTypeItem(18, 36, 37, 2, new sbyte[]{0, 20, 20, -20, -20, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 10, 12}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 10, 12}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.OuterAndInnerShorts(10, 14), 12, 10, 12, 8, 10, 10, 10, 8, new GameData.Domains.Character.PoisonShorts(new int[]{10, 10, 10, 20, 0, 10}), 1, new short[]{340, -320}, 109, new short[]{130, -30}));
            this._dataArray.Add(new NeiliTypeItem(19, 38, 39, 2, new sbyte[]{0, 0, 20, -20, 0, 0}, 4, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 10, 12}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 10, 10, 12}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.OuterAndInnerShorts(10, 14), 12, 10, 12, 8, 10, 10, 10, 8, new GameData.Domains.Character.PoisonShorts(new int[]{10, 10, 10, 20, 0, 10}), 1, new short[]{340, -320}, 109, new short[]{130, -30}));
            // Rows 20 and 21 hold -70 in the trailing number position. Every other row holds a
            // value from 0 to 252 there.
            this._dataArray.Add(new NeiliTypeItem(20, 40, 41, 2, new sbyte[]{0, 0, -30, 0, 0, 0}, 2, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{6, 6, 8, 12}), new GameData.Domains.Character.OuterAndInnerShorts(4, 12), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{6, 6, 8, 12}), new GameData.Domains.Character.OuterAndInnerShorts(4, 12), new GameData.Domains.Character.OuterAndInnerShorts(6, 14), 12, 8, 12, 4, 8, 8, 8, 4, new GameData.Domains.Character.PoisonShorts(new int[]{10, 0, 10, 10, 0, 0}), 2, new short[]{-122, 260}, -70, new short[]{120, -40}));
            this._dataArray.Add(new NeiliTypeItem(21, 42, 43, 2, new sbyte[]{0, 0, 0, -20, 0, 0}, 3, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{6, 6, 8, 12}), new GameData.Domains.Character.OuterAndInnerShorts(4, 12), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{6, 6, 8, 12}), new GameData.Domains.Character.OuterAndInnerShorts(4, 12), new GameData.Domains.Character.OuterAndInnerShorts(6, 14), 12, 8, 12, 4, 8, 8, 8, 4, new GameData.Domains.Character.PoisonShorts(new int[]{10, 0, 10, 10, 0, 0}), 2, new short[]{-122, 260}, -70, new short[]{120, -40}));
            this._dataArray.Add(new NeiliTypeItem(22, 44, 45, 2, new sbyte[]{20, -20, 20, -20, 0, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 8, 10, 12}), new GameData.Domains.Character.OuterAndInnerShorts(4, 16), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 8, 10, 12}), new GameData.Domains.Character.OuterAndInnerShorts(4, 16), new GameData.Domains.Character.OuterAndInnerShorts(6, 18), 16, 10, 16, 4, 10, 10, 10, 4, new GameData.Domains.Character.PoisonShorts(new int[]{10, 0, 20, 20, 0, 10}), 1, new short[]{-255, 0}, 0, new short[]{85, 110}));
            this._dataArray.Add(new NeiliTypeItem(23, 46, 47, 2, new sbyte[]{0, 0, 20, -20, 0, 0}, 4, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 8, 10, 12}), new GameData.Domains.Character.OuterAndInnerShorts(4, 16), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 8, 10, 12}), new GameData.Domains.Character.OuterAndInnerShorts(4, 16), new GameData.Domains.Character.OuterAndInnerShorts(6, 18), 16, 10, 16, 4, 10, 10, 10, 4, new GameData.Domains.Character.PoisonShorts(new int[]{10, 0, 20, 20, 0, 10}), 1, new short[]{-255, 0}, 0, new short[]{85, 110}));
            this._dataArray.Add(new NeiliTypeItem(24, 48, 49, 3, new sbyte[]{-20, 0, -20, 20, 20, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 10, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 10, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.OuterAndInnerShorts(14, 10), 8, 12, 8, 12, 12, 8, 8, 12, new GameData.Domains.Character.PoisonShorts(new int[]{20, 10, 0, 10, 10, 10}), 1, new short[]{195, -162}, 142, new short[]{-138, -40}));
            this._dataArray.Add(new NeiliTypeItem(25, 50, 51, 3, new sbyte[]{-20, 0, 0, 20, 0, 0}, 2, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 10, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{12, 10, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), new GameData.Domains.Character.OuterAndInnerShorts(14, 10), 8, 12, 8, 12, 12, 8, 8, 12, new GameData.Domains.Character.PoisonShorts(new int[]{20, 10, 0, 10, 10, 10}), 1, new short[]{195, -162}, 142, new short[]{-138, -40}));
            this._dataArray.Add(new NeiliTypeItem(26, 52, 53, 3, new sbyte[]{0, 0, 0, -30, 0, 0}, 3, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 8, 8, 8}), new GameData.Domains.Character.OuterAndInnerShorts(8, 8), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 8, 8, 8}), new GameData.Domains.Character.OuterAndInnerShorts(8, 8), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), 10, 10, 10, 10, 10, 10, 10, 10, new GameData.Domains.Character.PoisonShorts(new int[]{10, 10, 0, 10, 0, 0}), 2, new short[]{250, -135}, 145, new short[]{-125, -30}));
            this._dataArray.Add(new NeiliTypeItem(27, 54, 55, 3, new sbyte[]{-20, 0, 0, 0, 0, 0}, 0, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 8, 8, 8}), new GameData.Domains.Character.OuterAndInnerShorts(8, 8), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 8, 8, 8}), new GameData.Domains.Character.OuterAndInnerShorts(8, 8), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), 10, 10, 10, 10, 10, 10, 10, 10, new GameData.Domains.Character.PoisonShorts(new int[]{10, 10, 0, 10, 0, 0}), 2, new short[]{250, -135}, 145, new short[]{-125, -30}));
            this._dataArray.Add(new NeiliTypeItem(28, 56, 57, 3, new sbyte[]{-20, 20, 0, 20, -20, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 8, 12, 10}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 8, 12, 10}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.OuterAndInnerShorts(10, 14), 12, 8, 12, 8, 8, 12, 12, 8, new GameData.Domains.Character.PoisonShorts(new int[]{20, 10, 0, 20, 0, 10}), 1, new short[]{-212, -417}, 35, new short[]{0, -135}));
            this._dataArray.Add(new NeiliTypeItem(29, 58, 59, 3, new sbyte[]{-20, 0, 0, 20, 0, 0}, 2, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 8, 12, 10}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 8, 12, 10}), new GameData.Domains.Character.OuterAndInnerShorts(8, 12), new GameData.Domains.Character.OuterAndInnerShorts(10, 14), 12, 8, 12, 8, 8, 12, 12, 8, new GameData.Domains.Character.PoisonShorts(new int[]{20, 10, 0, 20, 0, 10}), 1, new short[]{-212, -417}, 35, new short[]{0, -135}));
            this._dataArray.Add(new NeiliTypeItem(30, 60, 61, 4, new sbyte[]{20, -20, -20, 0, 20, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 12, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 12, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.OuterAndInnerShorts(12, 12), 8, 10, 10, 10, 12, 8, 10, 12, new GameData.Domains.Character.PoisonShorts(new int[]{10, 0, 20, 10, 10, 10}), 1, new short[]{-80, 465}, 252, new short[]{-75, 115}));
            this._dataArray.Add(new NeiliTypeItem(31, 62, 63, 4, new sbyte[]{0, 0, -20, 0, 20, 0}, 1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 12, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 12, 8, 10}), new GameData.Domains.Character.OuterAndInnerShorts(10, 10), new GameData.Domains.Character.OuterAndInnerShorts(12, 12), 8, 10, 10, 10, 12, 8, 10, 12, new GameData.Domains.Character.PoisonShorts(new int[]{10, 0, 20, 10, 10, 10}), 1, new short[]{-80, 465}, 252, new short[]{-75, 115}));
            this._dataArray.Add(new NeiliTypeItem(32, 64, 65, 4, new sbyte[]{0, 0, 0, 0, -30, 0}, 4, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 12, 6, 6}), new GameData.Domains.Character.OuterAndInnerShorts(10, 6), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 12, 6, 6}), new GameData.Domains.Character.OuterAndInnerShorts(10, 6), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), 4, 8, 8, 8, 12, 4, 8, 12, new GameData.Domains.Character.PoisonShorts(new int[]{0, 0, 10, 10, 10, 0}), 2, new short[]{-60, -280}, 72, new short[]{-75, 105}));
            this._dataArray.Add(new NeiliTypeItem(33, 66, 67, 4, new sbyte[]{0, 0, -20, 0, 0, 0}, 2, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 12, 6, 6}), new GameData.Domains.Character.OuterAndInnerShorts(10, 6), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{8, 12, 6, 6}), new GameData.Domains.Character.OuterAndInnerShorts(10, 6), new GameData.Domains.Character.OuterAndInnerShorts(12, 8), 4, 8, 8, 8, 12, 4, 8, 12, new GameData.Domains.Character.PoisonShorts(new int[]{0, 0, 10, 10, 10, 0}), 2, new short[]{-60, -280}, 72, new short[]{-75, 105}));
            this._dataArray.Add(new NeiliTypeItem(34, 68, 69, 4, new sbyte[]{-20, 0, -20, 20, 20, 0}, -1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 12, 10, 8}), new GameData.Domains.Character.OuterAndInnerShorts(14, 6), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 12, 10, 8}), new GameData.Domains.Character.OuterAndInnerShorts(14, 6), new GameData.Domains.Character.OuterAndInnerShorts(16, 8), 4, 10, 10, 10, 16, 4, 10, 16, new GameData.Domains.Character.PoisonShorts(new int[]{0, 0, 20, 10, 20, 10}), 1, new short[]{195, -162}, 142, new short[]{-138, -40}));
            // Row 35 is the last of the 36 rows, which matches the capacity Init requests. A row
            // appended after it would take position 36, and the List grows past its initial
            // capacity on its own.
            this._dataArray.Add(new NeiliTypeItem(35, 70, 71, 4, new sbyte[]{0, 0, -20, 0, 20, 0}, 1, new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 12, 10, 8}), new GameData.Domains.Character.OuterAndInnerShorts(14, 6), new GameData.Domains.Character.HitOrAvoidShorts(new short[]{10, 12, 10, 8}), new GameData.Domains.Character.OuterAndInnerShorts(14, 6), new GameData.Domains.Character.OuterAndInnerShorts(16, 8), 4, 10, 10, 10, 16, 4, 10, 16, new GameData.Domains.Character.PoisonShorts(new int[]{0, 0, 20, 10, 20, 10}), 1, new short[]{195, -162}, 142, new short[]{-138, -40}));
        }

        /// <summary>
        /// Assigns a new list on each call, so calling Init again resets the table instead of
        /// adding duplicate rows. Any reference a caller kept to the old list's enumerator or rows
        /// is not affected. The capacity of 36 equals the number of rows CreateItems0 adds, so
        /// filling never reallocates.
        /// </summary>
        public void Init()
        {
            this._dataArray = new System.Collections.Generic.List<NeiliTypeItem>(36);
            // This must follow the allocation above, because CreateItems0 adds straight into
            // _dataArray.
            this.CreateItems0();
        }
        /// <summary>
        /// The sbyte is widened to int and passed to the List indexer with no range check. A
        /// negative id, or any id from 36 to 127, throws ArgumentOutOfRangeException instead of
        /// returning null.
        /// </summary>
        public NeiliTypeItem this[sbyte id]
        {
            get { return _dataArray[id]; }
        }
        /// <summary>
        /// Does the same list lookup for int-typed ids so callers need no cast, and throws in the
        /// same way when the id is outside 0 to Count-1.
        /// </summary>
        public NeiliTypeItem this[int id]
        {
            get { return _dataArray[id]; }
        }
        /// <summary>
        /// Checks the range before reading, so an out-of-range id yields null instead of an
        /// exception. For example GetItem(-1) and GetItem(36) return null, and GetItem(5) returns
        /// the all-tens row.
        /// </summary>
        public NeiliTypeItem GetItem(sbyte id)
        {
            if (id >= 0 && id < _dataArray.Count)
                return _dataArray[id];
            else
                return null;
        }
        /// <summary>
        /// Builds a new list on every call, in row order, leaving out null entries. CreateItems0
        /// adds none, so all 36 rows contribute a key. The keys are whatever TemplateId each item
        /// reports, while the indexers treat ids as positions. A key therefore finds its own row
        /// only while each item's TemplateId equals its position.
        /// </summary>
        public System.Collections.Generic.List<sbyte> GetAllKeys()
        {
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(_dataArray, (item) => item != null), (item) => item.TemplateId));
        }
        public int Count
        {
            get { return _dataArray.Count; }
        }
        /// <summary>
        /// Visits rows in list order, skipping nulls, and stops at the first row for which the
        /// callback returns false. For example, a callback that returns false on row 2 sees rows 0,
        /// 1 and 2 only. A null callback makes this a no-op.
        /// </summary>
        public void Iterate(System.Func<NeiliTypeItem, bool> iterateFunc)
        {
            if (iterateFunc == null)
                return;
            foreach (var item in this._dataArray)
            {
                if (item == null)
                    continue;
                if (!iterateFunc(item))
                    break;
            }
        }

        /// <summary>
        /// Returns the list's own enumerator. Unlike Iterate, this yields null entries as they are
        /// and cannot stop early except through the caller's loop. Changing the list while
        /// enumerating makes the enumerator throw InvalidOperationException.
        /// </summary>
        System.Collections.Generic.IEnumerator<NeiliTypeItem> System.Collections.Generic.IEnumerable<NeiliTypeItem>.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<NeiliTypeItem>)_dataArray).GetEnumerator();
        }

        /// <summary>
        /// Returns the list's non-generic enumerator, which yields the same rows in the same order
        /// as the generic one.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)_dataArray).GetEnumerator();
        }

        /// <summary>
        /// Stays null until Init runs, and is replaced as a whole on each Init. Every lookup and
        /// walk in this class reads it directly.
        /// </summary>
        private System.Collections.Generic.List<NeiliTypeItem> _dataArray = null;
        /// <summary>
        /// A public static field that is not readonly. It is created at type load with no rows, so
        /// Init must be called on it before use. Assigning a new object replaces the table for
        /// every reader of Instance.
        /// </summary>
        public static NeiliType Instance = new NeiliType();
        /// <summary>
        /// Named keys for positions 0 to 6, usable with the indexers and GetItem. Positions 7 to 35
        /// have no named constant.
        /// </summary>
        public static class DefKey
        {
            /// <summary>
            /// The five keys 0 to 4 point at the rows whose fourth argument equals their own
            /// number.
            /// </summary>
            public const sbyte PureMetal = 0; // 纯金
            public const sbyte PureWood = 1; // 纯木
            public const sbyte PureWater = 2; // 纯水
            public const sbyte PureFire = 3; // 纯火
            public const sbyte PureEarth = 4; // 纯土
            /// <summary>
            /// Points at row 5, the all-tens row, whose sixth argument is -1.
            /// </summary>
            public const sbyte Mix = 5; // 混元
            /// <summary>
            /// Points at row 6, the first row of the paired groups. It carries -1 because its array
            /// has four nonzero entries.
            /// </summary>
            public const sbyte PartialMetal0 = 6; // 金多金少
        }
    }

}
