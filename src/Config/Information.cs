/*
 * Holds a fixed table of 55 InformationItem records in a list and offers lookups by position,
 * enumeration and a callback walk over them. Init must run before any other member, because the
 * list field stays null until Init creates it and fills it through CreateItems0. The shared
 * Instance field is constructed at type load, but it still has an empty table until someone calls
 * Init on it. The indexers and GetItem treat an id as a list position, so lookups depend on items
 * being added in id order with no gaps. GetAllKeys, Iterate and the two enumerators all read the
 * same list.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Config.Common;
using System;


namespace Config
{
    [Serializable]
    public class Information : IEnumerable<InformationItem>, IConfigData
    {
        /// <summary>
        /// Backing list for every lookup in this class; it is null until Init runs, so Count, the
        /// indexers, GetItem, GetAllKeys, the enumerators and Iterate with a non-null callback all
        /// throw NullReferenceException if used before Init.
        /// </summary>
        private List<InformationItem> _dataArray = null;
        /// <summary>
        /// Appends every row of the table in ascending id order, 0 through 54, so each item's list
        /// index matches its first constructor argument; inserting, removing or reordering a line
        /// would break the position-based lookups in the indexers and GetItem. Each row gets a
        /// nine-element short array of consecutive values starting at id * 9, so for example id 7
        /// gets 63 through 71.
        /// </summary>
        private void CreateItems0()
        {
            // Rows 0 to 14 share a third argument of 0, identical sbyte arrays and the short
            // arrays {450,150,0}, {50,10,0} and {50,10,0}; the two trailing new short[3] arguments
            // are zero-filled arrays of length 3, and the final argument is 0.
            _dataArray.Add(new InformationItem(0, new short[]{0,1,2,3,4,5,6,7,8}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(1, new short[]{9,10,11,12,13,14,15,16,17}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(2, new short[]{18,19,20,21,22,23,24,25,26}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(3, new short[]{27,28,29,30,31,32,33,34,35}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(4, new short[]{36,37,38,39,40,41,42,43,44}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(5, new short[]{45,46,47,48,49,50,51,52,53}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(6, new short[]{54,55,56,57,58,59,60,61,62}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(7, new short[]{63,64,65,66,67,68,69,70,71}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(8, new short[]{72,73,74,75,76,77,78,79,80}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(9, new short[]{81,82,83,84,85,86,87,88,89}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(10, new short[]{90,91,92,93,94,95,96,97,98}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(11, new short[]{99,100,101,102,103,104,105,106,107}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(12, new short[]{108,109,110,111,112,113,114,115,116}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(13, new short[]{117,118,119,120,121,122,123,124,125}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(14, new short[]{126,127,128,129,130,131,132,133,134}, 0, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[]{50,10,0}, new short[]{50,10,0}, new short[3], new short[3], 0));
            // From row 15 through row 29 the third argument becomes 1; the two {50,10,0} arrays
            // are replaced by zero-filled ones, and the two arrays that were zero now hold
            // {25,5,0}.
            _dataArray.Add(new InformationItem(15, new short[]{135,136,137,138,139,140,141,142,143}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(16, new short[]{144,145,146,147,148,149,150,151,152}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(17, new short[]{153,154,155,156,157,158,159,160,161}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(18, new short[]{162,163,164,165,166,167,168,169,170}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(19, new short[]{171,172,173,174,175,176,177,178,179}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(20, new short[]{180,181,182,183,184,185,186,187,188}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(21, new short[]{189,190,191,192,193,194,195,196,197}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(22, new short[]{198,199,200,201,202,203,204,205,206}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(23, new short[]{207,208,209,210,211,212,213,214,215}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(24, new short[]{216,217,218,219,220,221,222,223,224}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(25, new short[]{225,226,227,228,229,230,231,232,233}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(26, new short[]{234,235,236,237,238,239,240,241,242}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(27, new short[]{243,244,245,246,247,248,249,250,251}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(28, new short[]{252,253,254,255,256,257,258,259,260}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            _dataArray.Add(new InformationItem(29, new short[]{261,262,263,264,265,266,267,268,269}, 1, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{450,150,0}, new short[3], new short[3], new short[]{25,5,0}, new short[]{25,5,0}, 0));
            // Rows 30 to 45 use a third argument of 2 and a first sbyte array of nine 100s; new
            // sbyte[9] passes nine zeros as the second sbyte array, the first short array drops to
            // {300,100,0}, and every later short array is zero-filled.
            _dataArray.Add(new InformationItem(30, new short[]{270,271,272,273,274,275,276,277,278}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(31, new short[]{279,280,281,282,283,284,285,286,287}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(32, new short[]{288,289,290,291,292,293,294,295,296}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(33, new short[]{297,298,299,300,301,302,303,304,305}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(34, new short[]{306,307,308,309,310,311,312,313,314}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(35, new short[]{315,316,317,318,319,320,321,322,323}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(36, new short[]{324,325,326,327,328,329,330,331,332}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(37, new short[]{333,334,335,336,337,338,339,340,341}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(38, new short[]{342,343,344,345,346,347,348,349,350}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(39, new short[]{351,352,353,354,355,356,357,358,359}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(40, new short[]{360,361,362,363,364,365,366,367,368}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(41, new short[]{369,370,371,372,373,374,375,376,377}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(42, new short[]{378,379,380,381,382,383,384,385,386}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(43, new short[]{387,388,389,390,391,392,393,394,395}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(44, new short[]{396,397,398,399,400,401,402,403,404}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            _dataArray.Add(new InformationItem(45, new short[]{405,406,407,408,409,410,411,412,413}, 2, new sbyte[]{100,100,100,100,100,100,100,100,100}, new sbyte[9], 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 0));
            // Rows 46 to 54 use a third argument of 3, reuse the sbyte arrays of the first two
            // groups, keep {300,100,0}, and are the only rows whose final argument is 50 instead
            // of 0.
            _dataArray.Add(new InformationItem(46, new short[]{414,415,416,417,418,419,420,421,422}, 3, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 50));
            _dataArray.Add(new InformationItem(47, new short[]{423,424,425,426,427,428,429,430,431}, 3, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 50));
            _dataArray.Add(new InformationItem(48, new short[]{432,433,434,435,436,437,438,439,440}, 3, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 50));
            _dataArray.Add(new InformationItem(49, new short[]{441,442,443,444,445,446,447,448,449}, 3, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 50));
            _dataArray.Add(new InformationItem(50, new short[]{450,451,452,453,454,455,456,457,458}, 3, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 50));
            _dataArray.Add(new InformationItem(51, new short[]{459,460,461,462,463,464,465,466,467}, 3, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 50));
            _dataArray.Add(new InformationItem(52, new short[]{468,469,470,471,472,473,474,475,476}, 3, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 50));
            _dataArray.Add(new InformationItem(53, new short[]{477,478,479,480,481,482,483,484,485}, 3, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 50));
            _dataArray.Add(new InformationItem(54, new short[]{486,487,488,489,490,491,492,493,494}, 3, new sbyte[]{40,40,40,30,20,10,0,0,0}, new sbyte[]{40,40,40,40,40,40,40,40,40}, 1, new short[]{300,100,0}, new short[3], new short[3], new short[3], new short[3], 50));
        }
        /// <summary>
        /// Builds a new list and fills it, so a second call discards the previous table and
        /// replaces it with freshly constructed items instead of adding duplicates.
        /// </summary>
        public void Init()
        {
            // The initial capacity of 55 equals the number of rows CreateItems0 adds, so the list
            // never has to grow while it is being filled.
            _dataArray = new List<InformationItem>(55);
            // Must come after the allocation above, because CreateItems0 calls Add on the list
            // without checking it for null.
            CreateItems0();
        }
        /// <summary>
        /// Returns the item at list position id with no range check of its own; a negative or
        /// too-large id makes List throw ArgumentOutOfRangeException instead of returning null as
        /// GetItem does.
        /// </summary>
        public InformationItem this[short id]
        {
            get
            {
                return _dataArray[id];
            }
        }

        /// <summary>
        /// Same positional lookup as the short overload, for callers holding an int; an id of 55 or
        /// more, or any negative id, throws ArgumentOutOfRangeException.
        /// </summary>
        public InformationItem this[int id]
        {
            get
            {
                return _dataArray[id];
            }
        }

        /// <summary>
        /// Bounds-checked lookup: gives null for any id outside 0 to Count - 1, so -1 and 55 both
        /// return null, while 54 returns the last row.
        /// </summary>
        public InformationItem GetItem(short id)
        {
            return (id >= 0 && id < _dataArray.Count) ? _dataArray[id] : null;
        }

        /// <summary>
        /// Builds a new list on each call, so the caller may change the result without touching the
        /// table; entries that are null are left out instead of producing a key.
        /// </summary>
        public List<short> GetAllKeys()
        {
            // The keys come back in list order, so with the rows from CreateItems0 the result
            // follows their ascending insertion order.
            return _dataArray.Where(item=>item != null).Select(item => item.TemplateId).ToList();
        }

        /// <summary>
        /// Reports the list length, which is 55 after Init; GetItem and the indexers accept exactly
        /// the positions 0 to Count - 1.
        /// </summary>
        public int Count
        {
            get
            {
                return _dataArray.Count;
            }
        }

        /// <summary>
        /// Calls iterateFunc on each non-null item in list order and stops early the first time it
        /// returns false, so a callback that returns false for id 3 sees ids 0 to 3 and nothing
        /// after.
        /// </summary>
        public void Iterate(Func<InformationItem, bool> iterateFunc)
        {
            // A null callback makes the walk a no-op; this check runs before the list is read, so
            // it returns quietly even before Init.
            if (iterateFunc == null)
                return;
            foreach (InformationItem elem in _dataArray)
            {
                // Null entries are skipped rather than passed to the callback, so a callback never
                // receives null.
                if (elem == null)
                    continue;
                // Any exception thrown by the callback propagates out of Iterate, and the rest of
                // the items are not visited.
                if (!iterateFunc(elem))
                    break;
            }
        }

        /// <summary>
        /// Explicit implementation of the generic interface, so foreach over an Information yields
        /// InformationItem values straight from the list; changing the list during such a loop
        /// makes the enumerator throw InvalidOperationException.
        /// </summary>
        IEnumerator<InformationItem> IEnumerable<InformationItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        /// <summary>
        /// The non-generic form returns the same list enumerator, which serves callers that only
        /// see IEnumerable.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
        
        /// <summary>
        /// Shared instance created when the type is first used; its table stays empty until Init is
        /// called on it.
        /// </summary>
        public static Information Instance = new Information();
    }
}
