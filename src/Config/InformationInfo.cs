/*
 * Builds a fixed in-memory table of 495 InformationInfoItem rows, written out as constructor
 * calls, and serves lookups into it. Init allocates one list and runs the five CreateItems methods
 * in order. Each method appends the next consecutive slice of rows, so a row's position in the
 * list equals the first number passed to its constructor. Callers reach the rows through the
 * shared static Instance: by position with the two throwing indexers or the null-returning
 * GetItem, through GetAllKeys, through the callback-driven Iterate, or with a plain foreach. The
 * one list is the only state every member shares, so Init has to run before any of them is used.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Config.Common;
using UnityEngine;


namespace Config
{
    /// <summary>
    /// The rows are exposed both through the lookup members below and as an IEnumerable of
    /// InformationInfoItem. Because of that, foreach and LINQ operators apply to the table
    /// directly, without first asking for the underlying list.
    /// </summary>
    [System.Serializable]
    public class InformationInfo : IEnumerable<InformationInfoItem>,IConfigData
    {
        /// <summary>
        /// Rebuilds the whole table from scratch. A fresh list replaces any earlier one, so calling
        /// Init twice still gives 495 rows, not 990. An enumerator already taken from the old list
        /// keeps walking the old rows. The capacity of 495 matches exactly the rows the five
        /// builders add (101 + 101 + 101 + 101 + 91), so the list does not have to grow while it
        /// loads.
        /// </summary>
        public void Init()
        {
            _dataArray = new List<InformationInfoItem>(495);
            // The builders must run in this order, because each one appends after the previous one
            // and the rows are numbered for it. CreateItems0 fills positions 0 to 100,
            // CreateItems1 fills 101 to 201, CreateItems2 fills 202 to 302, CreateItems3 fills 303
            // to 403 and CreateItems4 fills 404 to 494. Swapping two calls would move every row in
            // those slices away from the position matching its first argument. Position lookups
            // would then return the wrong rows.
            CreateItems0();
            CreateItems1();
            CreateItems2();
            CreateItems3();
            CreateItems4();
        }

        /// <summary>
        /// Appends rows 0 to 100 into the empty list, so each row's first argument lands at that
        /// same position. Rows come in runs of nine that share the second argument (0, 37, 70, 107
        /// and so on), while the third argument counts 1 to 9 inside each run. The fourth argument
        /// rises by one per run, from 21 in the first run to 32 in the twelfth, and the fifth is -1
        /// in every row here.
        /// </summary>
        void CreateItems0()
        {
            // Runs of exactly nine hold across the whole table, so a row's third argument is
            // always its position modulo 9, plus 1. For example, row 40 sits in run 4 (second
            // argument 144), and 9 × 4 + 5 − 1 = 40 matches its third argument of 5. Inserting or
            // removing a single row would break this spacing for every later row.
            _dataArray.Add(new InformationInfoItem(0, 0, 1, 21, -1, 1, 2, 3, 4));
            _dataArray.Add(new InformationInfoItem(1, 0, 2, 21, -1, 5, 6, 7, 8));
            _dataArray.Add(new InformationInfoItem(2, 0, 3, 21, -1, 9, 10, 11, 12));
            _dataArray.Add(new InformationInfoItem(3, 0, 4, 21, -1, 13, 14, 15, 16));
            _dataArray.Add(new InformationInfoItem(4, 0, 5, 21, -1, 17, 18, 19, 20));
            _dataArray.Add(new InformationInfoItem(5, 0, 6, 21, -1, 21, 22, 23, 24));
            _dataArray.Add(new InformationInfoItem(6, 0, 7, 21, -1, 25, 26, 27, 28));
            _dataArray.Add(new InformationInfoItem(7, 0, 8, 21, -1, 29, 30, 31, 32));
            _dataArray.Add(new InformationInfoItem(8, 0, 9, 21, -1, 33, 34, 35, 36));
            // The second argument of each run is the number just after the largest trailing value
            // used by the previous run: row 8 ends at 36, and this run uses 37. The new run's
            // fresh trailing values then carry on from 38. This row also reuses 2, 3 and 4 from
            // row 0, so the last three arguments are not unique to a row.
            _dataArray.Add(new InformationInfoItem(9, 37, 1, 22, -1, 38, 2, 3, 4));
            _dataArray.Add(new InformationInfoItem(10, 37, 2, 22, -1, 39, 40, 41, 42));
            _dataArray.Add(new InformationInfoItem(11, 37, 3, 22, -1, 43, 10, 44, 45));
            _dataArray.Add(new InformationInfoItem(12, 37, 4, 22, -1, 46, 47, 48, 49));
            _dataArray.Add(new InformationInfoItem(13, 37, 5, 22, -1, 50, 51, 52, 53));
            _dataArray.Add(new InformationInfoItem(14, 37, 6, 22, -1, 54, 55, 56, 57));
            _dataArray.Add(new InformationInfoItem(15, 37, 7, 22, -1, 58, 59, 60, 61));
            _dataArray.Add(new InformationInfoItem(16, 37, 8, 22, -1, 62, 63, 64, 65));
            _dataArray.Add(new InformationInfoItem(17, 37, 9, 22, -1, 66, 67, 68, 69));
            _dataArray.Add(new InformationInfoItem(18, 70, 1, 23, -1, 71, 72, 73, 74));
            _dataArray.Add(new InformationInfoItem(19, 70, 2, 23, -1, 75, 76, 77, 78));
            _dataArray.Add(new InformationInfoItem(20, 70, 3, 23, -1, 79, 80, 81, 82));
            _dataArray.Add(new InformationInfoItem(21, 70, 4, 23, -1, 83, 84, 85, 86));
            _dataArray.Add(new InformationInfoItem(22, 70, 5, 23, -1, 87, 88, 89, 90));
            _dataArray.Add(new InformationInfoItem(23, 70, 6, 23, -1, 91, 92, 93, 94));
            _dataArray.Add(new InformationInfoItem(24, 70, 7, 23, -1, 95, 96, 97, 98));
            _dataArray.Add(new InformationInfoItem(25, 70, 8, 23, -1, 99, 100, 101, 102));
            _dataArray.Add(new InformationInfoItem(26, 70, 9, 23, -1, 103, 104, 105, 106));
            _dataArray.Add(new InformationInfoItem(27, 107, 1, 24, -1, 108, 109, 110, 111));
            _dataArray.Add(new InformationInfoItem(28, 107, 2, 24, -1, 112, 113, 114, 115));
            _dataArray.Add(new InformationInfoItem(29, 107, 3, 24, -1, 116, 117, 118, 119));
            _dataArray.Add(new InformationInfoItem(30, 107, 4, 24, -1, 120, 121, 122, 123));
            _dataArray.Add(new InformationInfoItem(31, 107, 5, 24, -1, 124, 125, 126, 127));
            _dataArray.Add(new InformationInfoItem(32, 107, 6, 24, -1, 128, 129, 130, 131));
            _dataArray.Add(new InformationInfoItem(33, 107, 7, 24, -1, 132, 133, 134, 135));
            _dataArray.Add(new InformationInfoItem(34, 107, 8, 24, -1, 136, 137, 138, 139));
            _dataArray.Add(new InformationInfoItem(35, 107, 9, 24, -1, 140, 141, 142, 143));
            // Row 36 ends in 4, the same last argument as row 0. Rows 90 and 126 repeat it as
            // well, so matching on that argument can return several rows from different runs.
            _dataArray.Add(new InformationInfoItem(36, 144, 1, 25, -1, 145, 146, 147, 4));
            _dataArray.Add(new InformationInfoItem(37, 144, 2, 25, -1, 148, 149, 150, 151));
            _dataArray.Add(new InformationInfoItem(38, 144, 3, 25, -1, 152, 153, 154, 155));
            _dataArray.Add(new InformationInfoItem(39, 144, 4, 25, -1, 156, 157, 158, 159));
            _dataArray.Add(new InformationInfoItem(40, 144, 5, 25, -1, 160, 161, 162, 163));
            _dataArray.Add(new InformationInfoItem(41, 144, 6, 25, -1, 164, 165, 166, 167));
            _dataArray.Add(new InformationInfoItem(42, 144, 7, 25, -1, 168, 169, 170, 171));
            _dataArray.Add(new InformationInfoItem(43, 144, 8, 25, -1, 172, 173, 174, 175));
            _dataArray.Add(new InformationInfoItem(44, 144, 9, 25, -1, 176, 177, 178, 179));
            _dataArray.Add(new InformationInfoItem(45, 180, 1, 26, -1, 181, 182, 183, 184));
            _dataArray.Add(new InformationInfoItem(46, 180, 2, 26, -1, 185, 186, 187, 188));
            _dataArray.Add(new InformationInfoItem(47, 180, 3, 26, -1, 189, 190, 191, 192));
            _dataArray.Add(new InformationInfoItem(48, 180, 4, 26, -1, 193, 194, 195, 196));
            _dataArray.Add(new InformationInfoItem(49, 180, 5, 26, -1, 197, 198, 199, 200));
            _dataArray.Add(new InformationInfoItem(50, 180, 6, 26, -1, 201, 202, 203, 204));
            _dataArray.Add(new InformationInfoItem(51, 180, 7, 26, -1, 205, 206, 207, 208));
            _dataArray.Add(new InformationInfoItem(52, 180, 8, 26, -1, 209, 210, 211, 212));
            _dataArray.Add(new InformationInfoItem(53, 180, 9, 26, -1, 213, 214, 215, 216));
            _dataArray.Add(new InformationInfoItem(54, 217, 1, 27, -1, 218, 219, 220, 221));
            _dataArray.Add(new InformationInfoItem(55, 217, 2, 27, -1, 222, 223, 224, 225));
            _dataArray.Add(new InformationInfoItem(56, 217, 3, 27, -1, 226, 227, 228, 229));
            _dataArray.Add(new InformationInfoItem(57, 217, 4, 27, -1, 230, 231, 232, 233));
            _dataArray.Add(new InformationInfoItem(58, 217, 5, 27, -1, 234, 235, 236, 237));
            _dataArray.Add(new InformationInfoItem(59, 217, 6, 27, -1, 238, 239, 240, 241));
            _dataArray.Add(new InformationInfoItem(60, 217, 7, 27, -1, 242, 243, 244, 245));
            _dataArray.Add(new InformationInfoItem(61, 217, 8, 27, -1, 246, 247, 248, 249));
            _dataArray.Add(new InformationInfoItem(62, 217, 9, 27, -1, 250, 251, 252, 253));
            // Row 63 repeats the trailing 2, 3, 4 that rows 0 and 9 use, again in the same slots.
            // Any code grouping rows by these values will find members from at least three runs.
            _dataArray.Add(new InformationInfoItem(63, 254, 1, 28, -1, 255, 2, 3, 4));
            _dataArray.Add(new InformationInfoItem(64, 254, 2, 28, -1, 256, 257, 258, 259));
            _dataArray.Add(new InformationInfoItem(65, 254, 3, 28, -1, 260, 261, 262, 263));
            _dataArray.Add(new InformationInfoItem(66, 254, 4, 28, -1, 264, 265, 266, 267));
            _dataArray.Add(new InformationInfoItem(67, 254, 5, 28, -1, 268, 269, 270, 271));
            _dataArray.Add(new InformationInfoItem(68, 254, 6, 28, -1, 272, 273, 274, 275));
            _dataArray.Add(new InformationInfoItem(69, 254, 7, 28, -1, 276, 277, 278, 279));
            _dataArray.Add(new InformationInfoItem(70, 254, 8, 28, -1, 280, 281, 282, 283));
            _dataArray.Add(new InformationInfoItem(71, 254, 9, 28, -1, 284, 285, 286, 287));
            // Row 72 takes its seventh argument 227 from row 56 and its last argument 184 from row
            // 45. Reuse can therefore draw on several earlier rows at once, not just on one.
            _dataArray.Add(new InformationInfoItem(72, 288, 1, 29, -1, 289, 227, 290, 184));
            _dataArray.Add(new InformationInfoItem(73, 288, 2, 29, -1, 291, 292, 293, 294));
            _dataArray.Add(new InformationInfoItem(74, 288, 3, 29, -1, 295, 296, 297, 298));
            _dataArray.Add(new InformationInfoItem(75, 288, 4, 29, -1, 299, 300, 301, 302));
            _dataArray.Add(new InformationInfoItem(76, 288, 5, 29, -1, 303, 304, 305, 306));
            _dataArray.Add(new InformationInfoItem(77, 288, 6, 29, -1, 307, 308, 309, 310));
            _dataArray.Add(new InformationInfoItem(78, 288, 7, 29, -1, 311, 312, 313, 314));
            _dataArray.Add(new InformationInfoItem(79, 288, 8, 29, -1, 315, 316, 317, 318));
            _dataArray.Add(new InformationInfoItem(80, 288, 9, 29, -1, 319, 320, 321, 322));
            _dataArray.Add(new InformationInfoItem(81, 323, 1, 30, -1, 324, 325, 326, 327));
            _dataArray.Add(new InformationInfoItem(82, 323, 2, 30, -1, 328, 329, 330, 331));
            _dataArray.Add(new InformationInfoItem(83, 323, 3, 30, -1, 332, 333, 334, 335));
            _dataArray.Add(new InformationInfoItem(84, 323, 4, 30, -1, 336, 337, 338, 339));
            _dataArray.Add(new InformationInfoItem(85, 323, 5, 30, -1, 340, 341, 342, 343));
            // The last argument 233 first appears on row 57 and recurs here on row 86. It ends
            // many more rows, including 103, 111, 122, 131, 202, 207, 232, 246, 295 and 403,
            // making it the most widely shared trailing value in the table.
            _dataArray.Add(new InformationInfoItem(86, 323, 6, 30, -1, 344, 345, 346, 233));
            _dataArray.Add(new InformationInfoItem(87, 323, 7, 30, -1, 347, 348, 349, 350));
            _dataArray.Add(new InformationInfoItem(88, 323, 8, 30, -1, 351, 352, 353, 354));
            _dataArray.Add(new InformationInfoItem(89, 323, 9, 30, -1, 355, 356, 357, 358));
            _dataArray.Add(new InformationInfoItem(90, 359, 1, 31, -1, 360, 361, 362, 4));
            // Row 91 ends in 327, the value that also ends row 81 in the run just before. Repeats
            // are not confined to rows with the same third argument.
            _dataArray.Add(new InformationInfoItem(91, 359, 2, 31, -1, 363, 364, 365, 327));
            _dataArray.Add(new InformationInfoItem(92, 359, 3, 31, -1, 366, 367, 368, 369));
            _dataArray.Add(new InformationInfoItem(93, 359, 4, 31, -1, 370, 371, 372, 373));
            _dataArray.Add(new InformationInfoItem(94, 359, 5, 31, -1, 374, 375, 376, 377));
            _dataArray.Add(new InformationInfoItem(95, 359, 6, 31, -1, 378, 379, 380, 381));
            _dataArray.Add(new InformationInfoItem(96, 359, 7, 31, -1, 382, 383, 384, 385));
            _dataArray.Add(new InformationInfoItem(97, 359, 8, 31, -1, 386, 387, 388, 389));
            _dataArray.Add(new InformationInfoItem(98, 359, 9, 31, -1, 390, 391, 392, 393));
            // Run 11 (second argument 394, fourth argument 32) begins here, but only rows 99 and
            // 100 fit in CreateItems0. Its other seven rows open CreateItems1. A run can therefore
            // straddle two builder methods, and editing one run may mean touching both.
            _dataArray.Add(new InformationInfoItem(99, 394, 1, 32, -1, 395, 396, 397, 398));
            _dataArray.Add(new InformationInfoItem(100, 394, 2, 32, -1, 399, 400, 401, 402));
        }
        /// <summary>
        /// Appends rows 101 to 201 straight after CreateItems0, relying on exactly 101 rows already
        /// being in the list. It first finishes the run begun at row 99. At row 135 the fourth
        /// argument drops back to 1 and then climbs by one per run (2 at row 144, 3 at row 153, up
        /// to 8 at row 198). The fifth argument stays -1 throughout.
        /// </summary>
        void CreateItems1()
        {
            _dataArray.Add(new InformationInfoItem(101, 394, 3, 32, -1, 403, 404, 405, 406));
            _dataArray.Add(new InformationInfoItem(102, 394, 4, 32, -1, 407, 408, 409, 410));
            _dataArray.Add(new InformationInfoItem(103, 394, 5, 32, -1, 411, 412, 413, 233));
            _dataArray.Add(new InformationInfoItem(104, 394, 6, 32, -1, 414, 415, 416, 417));
            _dataArray.Add(new InformationInfoItem(105, 394, 7, 32, -1, 418, 419, 420, 421));
            _dataArray.Add(new InformationInfoItem(106, 394, 8, 32, -1, 422, 423, 424, 425));
            _dataArray.Add(new InformationInfoItem(107, 394, 9, 32, -1, 426, 427, 428, 429));
            _dataArray.Add(new InformationInfoItem(108, 430, 1, 33, -1, 431, 432, 433, 434));
            _dataArray.Add(new InformationInfoItem(109, 430, 2, 33, -1, 435, 436, 437, 438));
            _dataArray.Add(new InformationInfoItem(110, 430, 3, 33, -1, 439, 440, 441, 442));
            _dataArray.Add(new InformationInfoItem(111, 430, 4, 33, -1, 443, 444, 445, 233));
            _dataArray.Add(new InformationInfoItem(112, 430, 5, 33, -1, 446, 447, 448, 449));
            _dataArray.Add(new InformationInfoItem(113, 430, 6, 33, -1, 450, 451, 452, 453));
            _dataArray.Add(new InformationInfoItem(114, 430, 7, 33, -1, 454, 455, 456, 457));
            _dataArray.Add(new InformationInfoItem(115, 430, 8, 33, -1, 458, 459, 460, 461));
            _dataArray.Add(new InformationInfoItem(116, 430, 9, 33, -1, 462, 463, 464, 465));
            _dataArray.Add(new InformationInfoItem(117, 466, 1, 34, -1, 467, 468, 469, 470));
            _dataArray.Add(new InformationInfoItem(118, 466, 2, 34, -1, 471, 472, 473, 474));
            _dataArray.Add(new InformationInfoItem(119, 466, 3, 34, -1, 475, 476, 477, 478));
            _dataArray.Add(new InformationInfoItem(120, 466, 4, 34, -1, 479, 480, 481, 482));
            _dataArray.Add(new InformationInfoItem(121, 466, 5, 34, -1, 483, 484, 485, 486));
            _dataArray.Add(new InformationInfoItem(122, 466, 6, 34, -1, 487, 488, 489, 233));
            _dataArray.Add(new InformationInfoItem(123, 466, 7, 34, -1, 490, 491, 492, 493));
            _dataArray.Add(new InformationInfoItem(124, 466, 8, 34, -1, 494, 495, 496, 497));
            _dataArray.Add(new InformationInfoItem(125, 466, 9, 34, -1, 498, 499, 500, 501));
            _dataArray.Add(new InformationInfoItem(126, 502, 1, 35, -1, 503, 504, 505, 4));
            _dataArray.Add(new InformationInfoItem(127, 502, 2, 35, -1, 506, 507, 508, 509));
            _dataArray.Add(new InformationInfoItem(128, 502, 3, 35, -1, 510, 511, 512, 513));
            _dataArray.Add(new InformationInfoItem(129, 502, 4, 35, -1, 514, 515, 516, 517));
            _dataArray.Add(new InformationInfoItem(130, 502, 5, 35, -1, 518, 519, 520, 521));
            _dataArray.Add(new InformationInfoItem(131, 502, 6, 35, -1, 522, 523, 524, 233));
            _dataArray.Add(new InformationInfoItem(132, 502, 7, 35, -1, 525, 526, 527, 528));
            _dataArray.Add(new InformationInfoItem(133, 502, 8, 35, -1, 529, 530, 531, 532));
            _dataArray.Add(new InformationInfoItem(134, 502, 9, 35, -1, 533, 534, 535, 536));
            // The fourth argument restarts at 1 here instead of continuing past 35. Its values in
            // rows 0 to 134 (21 to 35) and in rows 135 to 269 (1 to 15) never overlap.
            _dataArray.Add(new InformationInfoItem(135, 537, 1, 1, -1, 538, 539, 540, 541));
            _dataArray.Add(new InformationInfoItem(136, 537, 2, 1, -1, 542, 543, 544, 545));
            _dataArray.Add(new InformationInfoItem(137, 537, 3, 1, -1, 546, 547, 548, 549));
            _dataArray.Add(new InformationInfoItem(138, 537, 4, 1, -1, 550, 551, 552, 553));
            _dataArray.Add(new InformationInfoItem(139, 537, 5, 1, -1, 554, 555, 556, 557));
            _dataArray.Add(new InformationInfoItem(140, 537, 6, 1, -1, 558, 559, 560, 561));
            _dataArray.Add(new InformationInfoItem(141, 537, 7, 1, -1, 562, 563, 564, 565));
            _dataArray.Add(new InformationInfoItem(142, 537, 8, 1, -1, 566, 567, 568, 569));
            _dataArray.Add(new InformationInfoItem(143, 537, 9, 1, -1, 570, 571, 572, 573));
            _dataArray.Add(new InformationInfoItem(144, 574, 1, 2, -1, 575, 576, 577, 578));
            _dataArray.Add(new InformationInfoItem(145, 574, 2, 2, -1, 579, 580, 581, 582));
            _dataArray.Add(new InformationInfoItem(146, 574, 3, 2, -1, 583, 584, 585, 586));
            _dataArray.Add(new InformationInfoItem(147, 574, 4, 2, -1, 587, 588, 589, 590));
            // Row 148 shares its eighth argument 81 with row 20 and its last argument 541 with row
            // 135. The last argument 541 also ends rows 155, 258 and 364, so repeats cross between
            // the two halves of the fourth-argument series.
            _dataArray.Add(new InformationInfoItem(148, 574, 5, 2, -1, 591, 592, 81, 541));
            _dataArray.Add(new InformationInfoItem(149, 574, 6, 2, -1, 593, 594, 595, 596));
            _dataArray.Add(new InformationInfoItem(150, 574, 7, 2, -1, 597, 598, 599, 600));
            _dataArray.Add(new InformationInfoItem(151, 574, 8, 2, -1, 601, 602, 603, 604));
            _dataArray.Add(new InformationInfoItem(152, 574, 9, 2, -1, 605, 606, 607, 608));
            _dataArray.Add(new InformationInfoItem(153, 609, 1, 3, -1, 610, 611, 612, 613));
            _dataArray.Add(new InformationInfoItem(154, 609, 2, 3, -1, 614, 615, 616, 617));
            _dataArray.Add(new InformationInfoItem(155, 609, 3, 3, -1, 618, 619, 620, 541));
            _dataArray.Add(new InformationInfoItem(156, 609, 4, 3, -1, 621, 622, 623, 624));
            _dataArray.Add(new InformationInfoItem(157, 609, 5, 3, -1, 625, 626, 627, 628));
            _dataArray.Add(new InformationInfoItem(158, 609, 6, 3, -1, 629, 630, 631, 632));
            _dataArray.Add(new InformationInfoItem(159, 609, 7, 3, -1, 633, 634, 635, 636));
            _dataArray.Add(new InformationInfoItem(160, 609, 8, 3, -1, 637, 638, 639, 640));
            _dataArray.Add(new InformationInfoItem(161, 609, 9, 3, -1, 641, 642, 643, 644));
            _dataArray.Add(new InformationInfoItem(162, 645, 1, 4, -1, 646, 647, 648, 649));
            _dataArray.Add(new InformationInfoItem(163, 645, 2, 4, -1, 650, 651, 652, 653));
            _dataArray.Add(new InformationInfoItem(164, 645, 3, 4, -1, 654, 655, 656, 657));
            _dataArray.Add(new InformationInfoItem(165, 645, 4, 4, -1, 658, 659, 660, 661));
            _dataArray.Add(new InformationInfoItem(166, 645, 5, 4, -1, 662, 663, 664, 665));
            _dataArray.Add(new InformationInfoItem(167, 645, 6, 4, -1, 666, 667, 668, 669));
            _dataArray.Add(new InformationInfoItem(168, 645, 7, 4, -1, 670, 671, 672, 673));
            _dataArray.Add(new InformationInfoItem(169, 645, 8, 4, -1, 674, 675, 676, 677));
            _dataArray.Add(new InformationInfoItem(170, 645, 9, 4, -1, 678, 679, 680, 681));
            _dataArray.Add(new InformationInfoItem(171, 682, 1, 5, -1, 683, 684, 685, 686));
            _dataArray.Add(new InformationInfoItem(172, 682, 2, 5, -1, 687, 688, 689, 690));
            _dataArray.Add(new InformationInfoItem(173, 682, 3, 5, -1, 691, 692, 693, 694));
            _dataArray.Add(new InformationInfoItem(174, 682, 4, 5, -1, 695, 696, 697, 698));
            _dataArray.Add(new InformationInfoItem(175, 682, 5, 5, -1, 699, 700, 701, 702));
            _dataArray.Add(new InformationInfoItem(176, 682, 6, 5, -1, 703, 704, 705, 706));
            _dataArray.Add(new InformationInfoItem(177, 682, 7, 5, -1, 707, 708, 709, 710));
            _dataArray.Add(new InformationInfoItem(178, 682, 8, 5, -1, 711, 712, 713, 714));
            _dataArray.Add(new InformationInfoItem(179, 682, 9, 5, -1, 715, 716, 717, 718));
            _dataArray.Add(new InformationInfoItem(180, 719, 1, 6, -1, 720, 721, 722, 723));
            // Row 181 ends in 573, the same value as row 143 and later row 244. A shared trailing
            // value can link rows whose fourth arguments differ (1, 6 and 13 here).
            _dataArray.Add(new InformationInfoItem(181, 719, 2, 6, -1, 724, 725, 726, 573));
            _dataArray.Add(new InformationInfoItem(182, 719, 3, 6, -1, 727, 728, 729, 730));
            _dataArray.Add(new InformationInfoItem(183, 719, 4, 6, -1, 731, 732, 733, 734));
            _dataArray.Add(new InformationInfoItem(184, 719, 5, 6, -1, 735, 736, 737, 738));
            _dataArray.Add(new InformationInfoItem(185, 719, 6, 6, -1, 739, 740, 741, 742));
            _dataArray.Add(new InformationInfoItem(186, 719, 7, 6, -1, 743, 744, 745, 746));
            _dataArray.Add(new InformationInfoItem(187, 719, 8, 6, -1, 747, 748, 749, 750));
            _dataArray.Add(new InformationInfoItem(188, 719, 9, 6, -1, 751, 752, 753, 754));
            _dataArray.Add(new InformationInfoItem(189, 755, 1, 7, -1, 756, 757, 758, 759));
            _dataArray.Add(new InformationInfoItem(190, 755, 2, 7, -1, 760, 761, 762, 763));
            _dataArray.Add(new InformationInfoItem(191, 755, 3, 7, -1, 764, 765, 766, 767));
            _dataArray.Add(new InformationInfoItem(192, 755, 4, 7, -1, 768, 769, 770, 771));
            _dataArray.Add(new InformationInfoItem(193, 755, 5, 7, -1, 772, 773, 774, 775));
            _dataArray.Add(new InformationInfoItem(194, 755, 6, 7, -1, 776, 777, 778, 779));
            _dataArray.Add(new InformationInfoItem(195, 755, 7, 7, -1, 780, 781, 782, 783));
            _dataArray.Add(new InformationInfoItem(196, 755, 8, 7, -1, 784, 785, 786, 787));
            _dataArray.Add(new InformationInfoItem(197, 755, 9, 7, -1, 788, 789, 790, 791));
            _dataArray.Add(new InformationInfoItem(198, 792, 1, 8, -1, 793, 794, 795, 796));
            // Row 199 reuses 540, the eighth argument of row 135, in its own eighth slot. The run
            // continues through row 206 in CreateItems2.
            _dataArray.Add(new InformationInfoItem(199, 792, 2, 8, -1, 797, 798, 540, 799));
            _dataArray.Add(new InformationInfoItem(200, 792, 3, 8, -1, 800, 801, 802, 803));
            _dataArray.Add(new InformationInfoItem(201, 792, 4, 8, -1, 804, 805, 806, 807));
        }
        /// <summary>
        /// Appends rows 202 to 302. It first finishes the run with second argument 792 that
        /// CreateItems1 opened at row 198, then carries the fourth argument from 9 up to 15. At row
        /// 270 the pattern switches: from there the fourth argument is -1 and the fifth takes over
        /// the counting, starting at 0. The run opened at row 297 ends in CreateItems3.
        /// </summary>
        void CreateItems2()
        {
            _dataArray.Add(new InformationInfoItem(202, 792, 5, 8, -1, 808, 809, 810, 233));
            _dataArray.Add(new InformationInfoItem(203, 792, 6, 8, -1, 811, 812, 813, 814));
            _dataArray.Add(new InformationInfoItem(204, 792, 7, 8, -1, 815, 816, 817, 818));
            _dataArray.Add(new InformationInfoItem(205, 792, 8, 8, -1, 819, 820, 821, 822));
            _dataArray.Add(new InformationInfoItem(206, 792, 9, 8, -1, 823, 824, 825, 826));
            _dataArray.Add(new InformationInfoItem(207, 827, 1, 9, -1, 828, 829, 830, 233));
            _dataArray.Add(new InformationInfoItem(208, 827, 2, 9, -1, 831, 832, 833, 834));
            _dataArray.Add(new InformationInfoItem(209, 827, 3, 9, -1, 835, 836, 837, 838));
            _dataArray.Add(new InformationInfoItem(210, 827, 4, 9, -1, 839, 840, 841, 842));
            _dataArray.Add(new InformationInfoItem(211, 827, 5, 9, -1, 843, 844, 845, 846));
            _dataArray.Add(new InformationInfoItem(212, 827, 6, 9, -1, 847, 848, 849, 850));
            _dataArray.Add(new InformationInfoItem(213, 827, 7, 9, -1, 851, 852, 853, 854));
            _dataArray.Add(new InformationInfoItem(214, 827, 8, 9, -1, 855, 856, 857, 858));
            _dataArray.Add(new InformationInfoItem(215, 827, 9, 9, -1, 859, 860, 861, 862));
            _dataArray.Add(new InformationInfoItem(216, 863, 1, 10, -1, 864, 865, 866, 867));
            _dataArray.Add(new InformationInfoItem(217, 863, 2, 10, -1, 868, 869, 870, 871));
            _dataArray.Add(new InformationInfoItem(218, 863, 3, 10, -1, 872, 873, 874, 875));
            _dataArray.Add(new InformationInfoItem(219, 863, 4, 10, -1, 876, 877, 878, 879));
            _dataArray.Add(new InformationInfoItem(220, 863, 5, 10, -1, 880, 881, 882, 883));
            _dataArray.Add(new InformationInfoItem(221, 863, 6, 10, -1, 884, 885, 886, 887));
            _dataArray.Add(new InformationInfoItem(222, 863, 7, 10, -1, 888, 889, 890, 891));
            _dataArray.Add(new InformationInfoItem(223, 863, 8, 10, -1, 892, 893, 894, 895));
            _dataArray.Add(new InformationInfoItem(224, 863, 9, 10, -1, 896, 897, 898, 899));
            // Row 225 ends in 636, the value that ends row 159. Row 239 likewise repeats row 160's
            // last value 640.
            _dataArray.Add(new InformationInfoItem(225, 900, 1, 11, -1, 901, 902, 903, 636));
            _dataArray.Add(new InformationInfoItem(226, 900, 2, 11, -1, 904, 905, 906, 907));
            _dataArray.Add(new InformationInfoItem(227, 900, 3, 11, -1, 908, 909, 910, 911));
            _dataArray.Add(new InformationInfoItem(228, 900, 4, 11, -1, 912, 913, 914, 915));
            _dataArray.Add(new InformationInfoItem(229, 900, 5, 11, -1, 916, 917, 918, 919));
            _dataArray.Add(new InformationInfoItem(230, 900, 6, 11, -1, 920, 921, 922, 923));
            _dataArray.Add(new InformationInfoItem(231, 900, 7, 11, -1, 924, 925, 926, 927));
            _dataArray.Add(new InformationInfoItem(232, 900, 8, 11, -1, 928, 929, 930, 233));
            _dataArray.Add(new InformationInfoItem(233, 900, 9, 11, -1, 931, 932, 933, 934));
            _dataArray.Add(new InformationInfoItem(234, 935, 1, 12, -1, 936, 937, 938, 939));
            _dataArray.Add(new InformationInfoItem(235, 935, 2, 12, -1, 940, 941, 942, 943));
            _dataArray.Add(new InformationInfoItem(236, 935, 3, 12, -1, 944, 945, 946, 947));
            _dataArray.Add(new InformationInfoItem(237, 935, 4, 12, -1, 948, 949, 950, 951));
            _dataArray.Add(new InformationInfoItem(238, 935, 5, 12, -1, 952, 953, 954, 955));
            _dataArray.Add(new InformationInfoItem(239, 935, 6, 12, -1, 956, 957, 958, 640));
            // Row 240 ends in 943, the same as row 235 in this same run, and row 249 repeats 814
            // from row 203. A repeated trailing value can come from inside the current run or from
            // far back.
            _dataArray.Add(new InformationInfoItem(240, 935, 7, 12, -1, 959, 960, 961, 943));
            _dataArray.Add(new InformationInfoItem(241, 935, 8, 12, -1, 962, 963, 964, 965));
            _dataArray.Add(new InformationInfoItem(242, 935, 9, 12, -1, 966, 967, 968, 969));
            _dataArray.Add(new InformationInfoItem(243, 970, 1, 13, -1, 971, 972, 973, 974));
            _dataArray.Add(new InformationInfoItem(244, 970, 2, 13, -1, 975, 976, 977, 573));
            // Row 245 carries 749 in its eighth slot, copied from row 187. Row 259 does the same
            // with 833 from row 208.
            _dataArray.Add(new InformationInfoItem(245, 970, 3, 13, -1, 978, 979, 749, 980));
            _dataArray.Add(new InformationInfoItem(246, 970, 4, 13, -1, 981, 982, 983, 233));
            _dataArray.Add(new InformationInfoItem(247, 970, 5, 13, -1, 984, 985, 986, 987));
            _dataArray.Add(new InformationInfoItem(248, 970, 6, 13, -1, 988, 989, 990, 991));
            _dataArray.Add(new InformationInfoItem(249, 970, 7, 13, -1, 992, 993, 994, 814));
            _dataArray.Add(new InformationInfoItem(250, 970, 8, 13, -1, 995, 996, 997, 998));
            _dataArray.Add(new InformationInfoItem(251, 970, 9, 13, -1, 999, 1000, 1001, 1002));
            _dataArray.Add(new InformationInfoItem(252, 1003, 1, 14, -1, 1004, 1005, 1006, 1007));
            _dataArray.Add(new InformationInfoItem(253, 1003, 2, 14, -1, 1008, 1009, 1010, 1011));
            _dataArray.Add(new InformationInfoItem(254, 1003, 3, 14, -1, 1012, 1013, 1014, 1015));
            _dataArray.Add(new InformationInfoItem(255, 1003, 4, 14, -1, 1016, 1017, 1018, 1019));
            _dataArray.Add(new InformationInfoItem(256, 1003, 5, 14, -1, 1020, 1021, 1022, 1023));
            _dataArray.Add(new InformationInfoItem(257, 1003, 6, 14, -1, 1024, 1025, 1026, 1027));
            _dataArray.Add(new InformationInfoItem(258, 1003, 7, 14, -1, 1028, 1029, 1030, 541));
            _dataArray.Add(new InformationInfoItem(259, 1003, 8, 14, -1, 1031, 1032, 833, 1033));
            _dataArray.Add(new InformationInfoItem(260, 1003, 9, 14, -1, 1034, 1035, 1036, 1037));
            _dataArray.Add(new InformationInfoItem(261, 1038, 1, 15, -1, 1039, 1040, 1041, 1042));
            _dataArray.Add(new InformationInfoItem(262, 1038, 2, 15, -1, 1043, 1044, 1045, 1046));
            _dataArray.Add(new InformationInfoItem(263, 1038, 3, 15, -1, 1047, 1048, 1049, 1050));
            _dataArray.Add(new InformationInfoItem(264, 1038, 4, 15, -1, 1051, 1052, 1053, 1054));
            _dataArray.Add(new InformationInfoItem(265, 1038, 5, 15, -1, 1055, 1056, 1057, 1058));
            _dataArray.Add(new InformationInfoItem(266, 1038, 6, 15, -1, 1059, 1060, 1061, 1062));
            _dataArray.Add(new InformationInfoItem(267, 1038, 7, 15, -1, 1063, 1064, 1065, 1066));
            _dataArray.Add(new InformationInfoItem(268, 1038, 8, 15, -1, 1067, 1068, 1069, 1070));
            _dataArray.Add(new InformationInfoItem(269, 1038, 9, 15, -1, 1071, 1072, 1073, 1074));
            // This is the first row where the fourth argument is -1 and the fifth is not. Rows 270
            // to 413 swap the two roles: the fifth argument counts 0, 1, 2 and so on up to 15, one
            // step per run. Rows 0 to 269 have the fifth argument at -1, and rows 414 to 494 have
            // both at -1. In every row, then, at most one of these two arguments is non-negative.
            _dataArray.Add(new InformationInfoItem(270, 1075, 1, -1, 0, 1076, 1077, 1078, 1079));
            _dataArray.Add(new InformationInfoItem(271, 1075, 2, -1, 0, 1080, 1081, 1082, 1083));
            _dataArray.Add(new InformationInfoItem(272, 1075, 3, -1, 0, 1084, 1085, 1086, 1087));
            _dataArray.Add(new InformationInfoItem(273, 1075, 4, -1, 0, 1088, 1089, 1090, 1091));
            _dataArray.Add(new InformationInfoItem(274, 1075, 5, -1, 0, 1092, 1093, 1094, 1095));
            _dataArray.Add(new InformationInfoItem(275, 1075, 6, -1, 0, 1096, 1097, 1098, 1099));
            _dataArray.Add(new InformationInfoItem(276, 1075, 7, -1, 0, 1100, 1101, 1102, 1103));
            _dataArray.Add(new InformationInfoItem(277, 1075, 8, -1, 0, 1104, 1105, 1106, 1107));
            _dataArray.Add(new InformationInfoItem(278, 1075, 9, -1, 0, 1108, 1109, 1110, 1111));
            _dataArray.Add(new InformationInfoItem(279, 1112, 1, -1, 1, 1113, 1114, 1115, 1116));
            _dataArray.Add(new InformationInfoItem(280, 1112, 2, -1, 1, 1117, 1118, 1119, 1120));
            _dataArray.Add(new InformationInfoItem(281, 1112, 3, -1, 1, 1121, 1122, 1123, 1124));
            _dataArray.Add(new InformationInfoItem(282, 1112, 4, -1, 1, 1125, 1126, 1127, 1128));
            _dataArray.Add(new InformationInfoItem(283, 1112, 5, -1, 1, 1129, 1130, 1131, 1132));
            _dataArray.Add(new InformationInfoItem(284, 1112, 6, -1, 1, 1133, 1134, 1135, 1136));
            _dataArray.Add(new InformationInfoItem(285, 1112, 7, -1, 1, 1137, 1138, 1139, 1140));
            _dataArray.Add(new InformationInfoItem(286, 1112, 8, -1, 1, 1141, 1142, 1143, 1144));
            _dataArray.Add(new InformationInfoItem(287, 1112, 9, -1, 1, 1145, 1146, 1147, 1148));
            _dataArray.Add(new InformationInfoItem(288, 1149, 1, -1, 2, 1150, 1151, 1152, 1153));
            _dataArray.Add(new InformationInfoItem(289, 1149, 2, -1, 2, 1154, 1155, 1156, 1157));
            _dataArray.Add(new InformationInfoItem(290, 1149, 3, -1, 2, 1158, 1159, 1160, 1161));
            _dataArray.Add(new InformationInfoItem(291, 1149, 4, -1, 2, 1162, 1163, 1164, 1165));
            _dataArray.Add(new InformationInfoItem(292, 1149, 5, -1, 2, 1166, 1167, 1168, 1169));
            _dataArray.Add(new InformationInfoItem(293, 1149, 6, -1, 2, 1170, 1171, 1172, 1173));
            _dataArray.Add(new InformationInfoItem(294, 1149, 7, -1, 2, 1174, 1175, 1176, 1177));
            _dataArray.Add(new InformationInfoItem(295, 1149, 8, -1, 2, 1178, 1179, 1180, 233));
            // Row 296 ends in 1140, first used by row 285 and used again by row 329. The rows with
            // fifth arguments 1, 2 and 6 therefore share it.
            _dataArray.Add(new InformationInfoItem(296, 1149, 9, -1, 2, 1181, 1182, 1183, 1140));
            _dataArray.Add(new InformationInfoItem(297, 1184, 1, -1, 3, 1185, 1186, 1187, 1188));
            _dataArray.Add(new InformationInfoItem(298, 1184, 2, -1, 3, 1189, 1190, 1191, 1192));
            _dataArray.Add(new InformationInfoItem(299, 1184, 3, -1, 3, 1193, 1194, 1195, 1196));
            _dataArray.Add(new InformationInfoItem(300, 1184, 4, -1, 3, 1197, 1198, 1199, 1200));
            _dataArray.Add(new InformationInfoItem(301, 1184, 5, -1, 3, 1201, 1202, 1203, 1204));
            _dataArray.Add(new InformationInfoItem(302, 1184, 6, -1, 3, 1205, 1206, 1207, 1208));
        }
        /// <summary>
        /// Appends rows 303 to 403, starting mid-run. Rows 303 to 305 complete the run with second
        /// argument 1184 and fifth argument 3 that CreateItems2 opened at row 297. Its own runs
        /// carry the fifth argument from 4 at row 306 up to 14 at row 396. The run opened at row
        /// 396 (second argument 1583) ends with row 404 in CreateItems4.
        /// </summary>
        void CreateItems3()
        {
            _dataArray.Add(new InformationInfoItem(303, 1184, 7, -1, 3, 1209, 1210, 1211, 1212));
            _dataArray.Add(new InformationInfoItem(304, 1184, 8, -1, 3, 1213, 1214, 1215, 1216));
            _dataArray.Add(new InformationInfoItem(305, 1184, 9, -1, 3, 1217, 1218, 1219, 1220));
            _dataArray.Add(new InformationInfoItem(306, 1221, 1, -1, 4, 1222, 1223, 1224, 1225));
            _dataArray.Add(new InformationInfoItem(307, 1221, 2, -1, 4, 1226, 1227, 1228, 1229));
            _dataArray.Add(new InformationInfoItem(308, 1221, 3, -1, 4, 1230, 1231, 1232, 1233));
            _dataArray.Add(new InformationInfoItem(309, 1221, 4, -1, 4, 1234, 1235, 1236, 1237));
            _dataArray.Add(new InformationInfoItem(310, 1221, 5, -1, 4, 1238, 1239, 1240, 1241));
            _dataArray.Add(new InformationInfoItem(311, 1221, 6, -1, 4, 1242, 1243, 1244, 1245));
            _dataArray.Add(new InformationInfoItem(312, 1221, 7, -1, 4, 1246, 1247, 1248, 1249));
            _dataArray.Add(new InformationInfoItem(313, 1221, 8, -1, 4, 1250, 1251, 1252, 1253));
            _dataArray.Add(new InformationInfoItem(314, 1221, 9, -1, 4, 1254, 1255, 1256, 1257));
            _dataArray.Add(new InformationInfoItem(315, 1258, 1, -1, 5, 1259, 1260, 1261, 1262));
            _dataArray.Add(new InformationInfoItem(316, 1258, 2, -1, 5, 1263, 1264, 1265, 1266));
            _dataArray.Add(new InformationInfoItem(317, 1258, 3, -1, 5, 1267, 1268, 1269, 1270));
            _dataArray.Add(new InformationInfoItem(318, 1258, 4, -1, 5, 1271, 1272, 1273, 1274));
            _dataArray.Add(new InformationInfoItem(319, 1258, 5, -1, 5, 1275, 1276, 1277, 1278));
            _dataArray.Add(new InformationInfoItem(320, 1258, 6, -1, 5, 1279, 1280, 1281, 1282));
            _dataArray.Add(new InformationInfoItem(321, 1258, 7, -1, 5, 1283, 1284, 1285, 1286));
            _dataArray.Add(new InformationInfoItem(322, 1258, 8, -1, 5, 1287, 1288, 1289, 1290));
            _dataArray.Add(new InformationInfoItem(323, 1258, 9, -1, 5, 1291, 1292, 1293, 1294));
            _dataArray.Add(new InformationInfoItem(324, 1295, 1, -1, 6, 1296, 1297, 1298, 1299));
            _dataArray.Add(new InformationInfoItem(325, 1295, 2, -1, 6, 1300, 1301, 1302, 1303));
            _dataArray.Add(new InformationInfoItem(326, 1295, 3, -1, 6, 1304, 1305, 1306, 1307));
            _dataArray.Add(new InformationInfoItem(327, 1295, 4, -1, 6, 1308, 1309, 1310, 1311));
            _dataArray.Add(new InformationInfoItem(328, 1295, 5, -1, 6, 1312, 1313, 1314, 1315));
            _dataArray.Add(new InformationInfoItem(329, 1295, 6, -1, 6, 1316, 1317, 1318, 1140));
            _dataArray.Add(new InformationInfoItem(330, 1295, 7, -1, 6, 1319, 1320, 1321, 1322));
            _dataArray.Add(new InformationInfoItem(331, 1295, 8, -1, 6, 1323, 1324, 1325, 1326));
            _dataArray.Add(new InformationInfoItem(332, 1295, 9, -1, 6, 1327, 1328, 1329, 1330));
            _dataArray.Add(new InformationInfoItem(333, 1331, 1, -1, 7, 1332, 1333, 1334, 1335));
            _dataArray.Add(new InformationInfoItem(334, 1331, 2, -1, 7, 1336, 1337, 1338, 1339));
            _dataArray.Add(new InformationInfoItem(335, 1331, 3, -1, 7, 1340, 1341, 1342, 1343));
            _dataArray.Add(new InformationInfoItem(336, 1331, 4, -1, 7, 1344, 1345, 1346, 1347));
            _dataArray.Add(new InformationInfoItem(337, 1331, 5, -1, 7, 1348, 1349, 1350, 1351));
            _dataArray.Add(new InformationInfoItem(338, 1331, 6, -1, 7, 1352, 1353, 1354, 1355));
            _dataArray.Add(new InformationInfoItem(339, 1331, 7, -1, 7, 1356, 1357, 1358, 1359));
            // Row 340 ends in 923, a value first seen on row 230 in the part of the table where
            // the fourth argument is set. Sharing therefore also crosses the switch at row 270.
            _dataArray.Add(new InformationInfoItem(340, 1331, 8, -1, 7, 1360, 1361, 1362, 923));
            _dataArray.Add(new InformationInfoItem(341, 1331, 9, -1, 7, 1363, 1364, 1365, 1366));
            _dataArray.Add(new InformationInfoItem(342, 1367, 1, -1, 8, 1368, 1369, 1370, 1371));
            _dataArray.Add(new InformationInfoItem(343, 1367, 2, -1, 8, 1372, 1373, 1374, 1375));
            _dataArray.Add(new InformationInfoItem(344, 1367, 3, -1, 8, 1376, 1377, 1378, 1379));
            _dataArray.Add(new InformationInfoItem(345, 1367, 4, -1, 8, 1380, 1381, 1382, 1383));
            _dataArray.Add(new InformationInfoItem(346, 1367, 5, -1, 8, 1384, 1385, 1386, 1387));
            _dataArray.Add(new InformationInfoItem(347, 1367, 6, -1, 8, 1388, 1389, 1390, 1391));
            _dataArray.Add(new InformationInfoItem(348, 1367, 7, -1, 8, 1392, 1393, 1394, 1395));
            _dataArray.Add(new InformationInfoItem(349, 1367, 8, -1, 8, 1396, 1397, 1398, 1399));
            _dataArray.Add(new InformationInfoItem(350, 1367, 9, -1, 8, 1400, 1401, 1402, 1403));
            _dataArray.Add(new InformationInfoItem(351, 1404, 1, -1, 9, 1405, 1406, 1407, 1408));
            _dataArray.Add(new InformationInfoItem(352, 1404, 2, -1, 9, 1409, 1410, 1411, 1412));
            _dataArray.Add(new InformationInfoItem(353, 1404, 3, -1, 9, 1413, 1414, 1415, 1416));
            _dataArray.Add(new InformationInfoItem(354, 1404, 4, -1, 9, 1417, 1418, 1419, 1420));
            _dataArray.Add(new InformationInfoItem(355, 1404, 5, -1, 9, 1421, 1422, 1423, 1424));
            _dataArray.Add(new InformationInfoItem(356, 1404, 6, -1, 9, 1425, 1426, 1427, 1428));
            // Row 357 reuses 1397 from row 349 in the seventh slot. Rows 371 and 385 repeat 1387,
            // which row 346 uses as its last argument. Row 371 puts it in the eighth slot instead,
            // so the same value can appear in different slots.
            _dataArray.Add(new InformationInfoItem(357, 1404, 7, -1, 9, 1429, 1397, 1430, 1431));
            _dataArray.Add(new InformationInfoItem(358, 1404, 8, -1, 9, 1432, 1433, 1434, 1435));
            _dataArray.Add(new InformationInfoItem(359, 1404, 9, -1, 9, 1436, 1437, 1438, 1439));
            _dataArray.Add(new InformationInfoItem(360, 1440, 1, -1, 10, 1441, 1442, 1443, 1444));
            _dataArray.Add(new InformationInfoItem(361, 1440, 2, -1, 10, 1445, 1446, 1447, 1448));
            _dataArray.Add(new InformationInfoItem(362, 1440, 3, -1, 10, 1449, 1450, 1451, 1452));
            _dataArray.Add(new InformationInfoItem(363, 1440, 4, -1, 10, 1453, 1454, 1455, 1456));
            _dataArray.Add(new InformationInfoItem(364, 1440, 5, -1, 10, 1457, 1458, 1459, 541));
            _dataArray.Add(new InformationInfoItem(365, 1440, 6, -1, 10, 1460, 1461, 1462, 1463));
            _dataArray.Add(new InformationInfoItem(366, 1440, 7, -1, 10, 1464, 1465, 1466, 1467));
            _dataArray.Add(new InformationInfoItem(367, 1440, 8, -1, 10, 1468, 1469, 1470, 1471));
            _dataArray.Add(new InformationInfoItem(368, 1440, 9, -1, 10, 1472, 1473, 1474, 1475));
            _dataArray.Add(new InformationInfoItem(369, 1476, 1, -1, 11, 1477, 1478, 1479, 1480));
            _dataArray.Add(new InformationInfoItem(370, 1476, 2, -1, 11, 1481, 1482, 1483, 1484));
            _dataArray.Add(new InformationInfoItem(371, 1476, 3, -1, 11, 1485, 1486, 1387, 1487));
            _dataArray.Add(new InformationInfoItem(372, 1476, 4, -1, 11, 1488, 1489, 1490, 1491));
            _dataArray.Add(new InformationInfoItem(373, 1476, 5, -1, 11, 1492, 1493, 1494, 1495));
            _dataArray.Add(new InformationInfoItem(374, 1476, 6, -1, 11, 1496, 1497, 1498, 1499));
            _dataArray.Add(new InformationInfoItem(375, 1476, 7, -1, 11, 1500, 1501, 1502, 1503));
            _dataArray.Add(new InformationInfoItem(376, 1476, 8, -1, 11, 1504, 1505, 1506, 1507));
            _dataArray.Add(new InformationInfoItem(377, 1476, 9, -1, 11, 1508, 1509, 1510, 1511));
            // Row 378 ends in 653, copied from row 163, and row 398 places 1014 from row 254 in
            // its eighth slot. These link rows over 100 positions apart.
            _dataArray.Add(new InformationInfoItem(378, 1512, 1, -1, 12, 1513, 1514, 1515, 653));
            _dataArray.Add(new InformationInfoItem(379, 1512, 2, -1, 12, 1516, 1517, 1518, 1519));
            _dataArray.Add(new InformationInfoItem(380, 1512, 3, -1, 12, 1520, 1521, 1522, 1523));
            _dataArray.Add(new InformationInfoItem(381, 1512, 4, -1, 12, 1524, 1525, 1526, 1527));
            _dataArray.Add(new InformationInfoItem(382, 1512, 5, -1, 12, 1528, 1529, 1530, 1531));
            _dataArray.Add(new InformationInfoItem(383, 1512, 6, -1, 12, 1532, 1533, 1534, 1535));
            _dataArray.Add(new InformationInfoItem(384, 1512, 7, -1, 12, 1536, 1537, 1538, 1539));
            _dataArray.Add(new InformationInfoItem(385, 1512, 8, -1, 12, 1540, 1541, 1542, 1387));
            _dataArray.Add(new InformationInfoItem(386, 1512, 9, -1, 12, 1543, 1544, 1545, 1546));
            _dataArray.Add(new InformationInfoItem(387, 1547, 1, -1, 13, 1548, 1549, 1550, 1551));
            // Row 388 shares its seventh argument 1549 with row 387, directly above it in the same
            // run. Repeats can therefore sit next to each other, not only across runs.
            _dataArray.Add(new InformationInfoItem(388, 1547, 2, -1, 13, 1552, 1549, 1553, 1554));
            _dataArray.Add(new InformationInfoItem(389, 1547, 3, -1, 13, 1555, 1556, 1557, 1558));
            _dataArray.Add(new InformationInfoItem(390, 1547, 4, -1, 13, 1559, 1560, 1561, 1562));
            _dataArray.Add(new InformationInfoItem(391, 1547, 5, -1, 13, 1563, 1564, 1565, 1566));
            _dataArray.Add(new InformationInfoItem(392, 1547, 6, -1, 13, 1567, 1568, 1569, 1570));
            _dataArray.Add(new InformationInfoItem(393, 1547, 7, -1, 13, 1571, 1572, 1573, 1574));
            _dataArray.Add(new InformationInfoItem(394, 1547, 8, -1, 13, 1575, 1576, 1577, 1578));
            _dataArray.Add(new InformationInfoItem(395, 1547, 9, -1, 13, 1579, 1580, 1581, 1582));
            _dataArray.Add(new InformationInfoItem(396, 1583, 1, -1, 14, 1584, 1585, 1586, 1587));
            _dataArray.Add(new InformationInfoItem(397, 1583, 2, -1, 14, 1588, 1589, 1590, 1591));
            _dataArray.Add(new InformationInfoItem(398, 1583, 3, -1, 14, 1592, 1593, 1014, 1594));
            _dataArray.Add(new InformationInfoItem(399, 1583, 4, -1, 14, 1595, 1596, 1597, 1598));
            _dataArray.Add(new InformationInfoItem(400, 1583, 5, -1, 14, 1599, 1600, 1601, 1602));
            _dataArray.Add(new InformationInfoItem(401, 1583, 6, -1, 14, 1603, 1604, 1605, 1606));
            _dataArray.Add(new InformationInfoItem(402, 1583, 7, -1, 14, 1607, 1608, 1609, 1610));
            _dataArray.Add(new InformationInfoItem(403, 1583, 8, -1, 14, 1611, 1612, 1613, 233));
        }
        /// <summary>
        /// Appends the final rows 404 to 494, bringing the list to the 495 entries Init reserved.
        /// It finishes the run with second argument 1583 and then adds the run with fifth argument
        /// 15 at rows 405 to 413. After that come nine runs (rows 414 to 494) in which the fourth,
        /// fifth and eighth arguments are all -1.
        /// </summary>
        void CreateItems4()
        {
            _dataArray.Add(new InformationInfoItem(404, 1583, 9, -1, 14, 1614, 1615, 1616, 1617));
            _dataArray.Add(new InformationInfoItem(405, 1618, 1, -1, 15, 1619, 1620, 1621, 1622));
            _dataArray.Add(new InformationInfoItem(406, 1618, 2, -1, 15, 1623, 1624, 1625, 1626));
            _dataArray.Add(new InformationInfoItem(407, 1618, 3, -1, 15, 1627, 1628, 1629, 1630));
            _dataArray.Add(new InformationInfoItem(408, 1618, 4, -1, 15, 1631, 1632, 1633, 1634));
            _dataArray.Add(new InformationInfoItem(409, 1618, 5, -1, 15, 1635, 1636, 1637, 1638));
            _dataArray.Add(new InformationInfoItem(410, 1618, 6, -1, 15, 1639, 1640, 1641, 1642));
            _dataArray.Add(new InformationInfoItem(411, 1618, 7, -1, 15, 1643, 1644, 1645, 1646));
            _dataArray.Add(new InformationInfoItem(412, 1618, 8, -1, 15, 1647, 1648, 1649, 1650));
            _dataArray.Add(new InformationInfoItem(413, 1618, 9, -1, 15, 1651, 1652, 1653, 1654));
            // From this row on, the eighth argument is -1 in every row, and these are the only
            // rows in the table where it is. In this last block, -1 therefore fills three slots at
            // once rather than only the fourth or fifth.
            _dataArray.Add(new InformationInfoItem(414, 1655, 1, -1, -1, 1656, 1657, -1, 1658));
            _dataArray.Add(new InformationInfoItem(415, 1655, 2, -1, -1, 1659, 1660, -1, 1661));
            _dataArray.Add(new InformationInfoItem(416, 1655, 3, -1, -1, 1662, 1663, -1, 1664));
            _dataArray.Add(new InformationInfoItem(417, 1655, 4, -1, -1, 1665, 1666, -1, 1667));
            _dataArray.Add(new InformationInfoItem(418, 1655, 5, -1, -1, 1668, 1669, -1, 1670));
            _dataArray.Add(new InformationInfoItem(419, 1655, 6, -1, -1, 1671, 1672, -1, 1673));
            _dataArray.Add(new InformationInfoItem(420, 1655, 7, -1, -1, 1674, 1675, -1, 1676));
            _dataArray.Add(new InformationInfoItem(421, 1655, 8, -1, -1, 1677, 1678, -1, 1679));
            _dataArray.Add(new InformationInfoItem(422, 1655, 9, -1, -1, 1680, 1681, -1, 1682));
            _dataArray.Add(new InformationInfoItem(423, 1683, 1, -1, -1, 1684, 1685, -1, 1686));
            _dataArray.Add(new InformationInfoItem(424, 1683, 2, -1, -1, 1687, 1688, -1, 1689));
            _dataArray.Add(new InformationInfoItem(425, 1683, 3, -1, -1, 1690, 1691, -1, 1692));
            _dataArray.Add(new InformationInfoItem(426, 1683, 4, -1, -1, 1693, 1694, -1, 1695));
            _dataArray.Add(new InformationInfoItem(427, 1683, 5, -1, -1, 1696, 1697, -1, 1698));
            _dataArray.Add(new InformationInfoItem(428, 1683, 6, -1, -1, 1699, 1700, -1, 1701));
            _dataArray.Add(new InformationInfoItem(429, 1683, 7, -1, -1, 1702, 1703, -1, 1704));
            _dataArray.Add(new InformationInfoItem(430, 1683, 8, -1, -1, 1705, 1706, -1, 1707));
            _dataArray.Add(new InformationInfoItem(431, 1683, 9, -1, -1, 1708, 1709, -1, 1710));
            _dataArray.Add(new InformationInfoItem(432, 1711, 1, -1, -1, 1712, 1713, -1, 1714));
            _dataArray.Add(new InformationInfoItem(433, 1711, 2, -1, -1, 1715, 1716, -1, 1717));
            _dataArray.Add(new InformationInfoItem(434, 1711, 3, -1, -1, 1718, 1719, -1, 1720));
            _dataArray.Add(new InformationInfoItem(435, 1711, 4, -1, -1, 1721, 1722, -1, 1723));
            _dataArray.Add(new InformationInfoItem(436, 1711, 5, -1, -1, 1724, 1725, -1, 1726));
            _dataArray.Add(new InformationInfoItem(437, 1711, 6, -1, -1, 1727, 1728, -1, 1729));
            _dataArray.Add(new InformationInfoItem(438, 1711, 7, -1, -1, 1730, 1731, -1, 1732));
            _dataArray.Add(new InformationInfoItem(439, 1711, 8, -1, -1, 1733, 1734, -1, 1735));
            _dataArray.Add(new InformationInfoItem(440, 1711, 9, -1, -1, 1736, 1737, -1, 1738));
            _dataArray.Add(new InformationInfoItem(441, 1739, 1, -1, -1, 1740, 1741, -1, 1742));
            _dataArray.Add(new InformationInfoItem(442, 1739, 2, -1, -1, 1743, 1744, -1, 1745));
            _dataArray.Add(new InformationInfoItem(443, 1739, 3, -1, -1, 1746, 1747, -1, 1748));
            _dataArray.Add(new InformationInfoItem(444, 1739, 4, -1, -1, 1749, 1750, -1, 1751));
            _dataArray.Add(new InformationInfoItem(445, 1739, 5, -1, -1, 1752, 1753, -1, 1754));
            _dataArray.Add(new InformationInfoItem(446, 1739, 6, -1, -1, 1755, 1756, -1, 1757));
            _dataArray.Add(new InformationInfoItem(447, 1739, 7, -1, -1, 1758, 1759, -1, 1760));
            _dataArray.Add(new InformationInfoItem(448, 1739, 8, -1, -1, 1761, 1762, -1, 1763));
            _dataArray.Add(new InformationInfoItem(449, 1739, 9, -1, -1, 1764, 1765, -1, 1766));
            _dataArray.Add(new InformationInfoItem(450, 1767, 1, -1, -1, 1768, 1769, -1, 1770));
            _dataArray.Add(new InformationInfoItem(451, 1767, 2, -1, -1, 1771, 1772, -1, 1773));
            _dataArray.Add(new InformationInfoItem(452, 1767, 3, -1, -1, 1774, 1775, -1, 1776));
            _dataArray.Add(new InformationInfoItem(453, 1767, 4, -1, -1, 1777, 1778, -1, 1779));
            _dataArray.Add(new InformationInfoItem(454, 1767, 5, -1, -1, 1780, 1781, -1, 1782));
            _dataArray.Add(new InformationInfoItem(455, 1767, 6, -1, -1, 1783, 1784, -1, 1785));
            _dataArray.Add(new InformationInfoItem(456, 1767, 7, -1, -1, 1786, 1787, -1, 1788));
            _dataArray.Add(new InformationInfoItem(457, 1767, 8, -1, -1, 1789, 1790, -1, 1791));
            _dataArray.Add(new InformationInfoItem(458, 1767, 9, -1, -1, 1792, 1793, -1, 1794));
            _dataArray.Add(new InformationInfoItem(459, 1795, 1, -1, -1, 1796, 1797, -1, 1798));
            _dataArray.Add(new InformationInfoItem(460, 1795, 2, -1, -1, 1799, 1800, -1, 1801));
            _dataArray.Add(new InformationInfoItem(461, 1795, 3, -1, -1, 1802, 1803, -1, 1804));
            _dataArray.Add(new InformationInfoItem(462, 1795, 4, -1, -1, 1805, 1806, -1, 1807));
            _dataArray.Add(new InformationInfoItem(463, 1795, 5, -1, -1, 1808, 1809, -1, 1810));
            _dataArray.Add(new InformationInfoItem(464, 1795, 6, -1, -1, 1811, 1812, -1, 1813));
            _dataArray.Add(new InformationInfoItem(465, 1795, 7, -1, -1, 1814, 1815, -1, 1816));
            _dataArray.Add(new InformationInfoItem(466, 1795, 8, -1, -1, 1817, 1818, -1, 1819));
            // Row 467 ends in 1766, the same as row 449 and later row 479. Repeats continue among
            // the rows whose eighth argument is -1.
            _dataArray.Add(new InformationInfoItem(467, 1795, 9, -1, -1, 1820, 1821, -1, 1766));
            _dataArray.Add(new InformationInfoItem(468, 1822, 1, -1, -1, 1823, 1824, -1, 1825));
            _dataArray.Add(new InformationInfoItem(469, 1822, 2, -1, -1, 1826, 1827, -1, 1828));
            _dataArray.Add(new InformationInfoItem(470, 1822, 3, -1, -1, 1829, 1830, -1, 1831));
            _dataArray.Add(new InformationInfoItem(471, 1822, 4, -1, -1, 1832, 1833, -1, 1834));
            _dataArray.Add(new InformationInfoItem(472, 1822, 5, -1, -1, 1835, 1836, -1, 1837));
            _dataArray.Add(new InformationInfoItem(473, 1822, 6, -1, -1, 1838, 1839, -1, 1840));
            _dataArray.Add(new InformationInfoItem(474, 1822, 7, -1, -1, 1841, 1842, -1, 1843));
            _dataArray.Add(new InformationInfoItem(475, 1822, 8, -1, -1, 1844, 1845, -1, 1846));
            _dataArray.Add(new InformationInfoItem(476, 1822, 9, -1, -1, 1847, 1848, -1, 1849));
            _dataArray.Add(new InformationInfoItem(477, 1850, 1, -1, -1, 1851, 1852, -1, 1853));
            _dataArray.Add(new InformationInfoItem(478, 1850, 2, -1, -1, 1854, 1855, -1, 1856));
            _dataArray.Add(new InformationInfoItem(479, 1850, 3, -1, -1, 1857, 1858, -1, 1766));
            _dataArray.Add(new InformationInfoItem(480, 1850, 4, -1, -1, 1859, 1860, -1, 1861));
            _dataArray.Add(new InformationInfoItem(481, 1850, 5, -1, -1, 1862, 1863, -1, 1864));
            _dataArray.Add(new InformationInfoItem(482, 1850, 6, -1, -1, 1865, 1866, -1, 1867));
            _dataArray.Add(new InformationInfoItem(483, 1850, 7, -1, -1, 1868, 1869, -1, 1870));
            _dataArray.Add(new InformationInfoItem(484, 1850, 8, -1, -1, 1871, 1872, -1, 1873));
            _dataArray.Add(new InformationInfoItem(485, 1850, 9, -1, -1, 1874, 1875, -1, 1876));
            _dataArray.Add(new InformationInfoItem(486, 1877, 1, -1, -1, 1878, 1879, -1, 1880));
            _dataArray.Add(new InformationInfoItem(487, 1877, 2, -1, -1, 1881, 1882, -1, 1883));
            _dataArray.Add(new InformationInfoItem(488, 1877, 3, -1, -1, 1884, 1885, -1, 1886));
            _dataArray.Add(new InformationInfoItem(489, 1877, 4, -1, -1, 1887, 1888, -1, 1889));
            _dataArray.Add(new InformationInfoItem(490, 1877, 5, -1, -1, 1890, 1891, -1, 1892));
            _dataArray.Add(new InformationInfoItem(491, 1877, 6, -1, -1, 1893, 1894, -1, 1895));
            _dataArray.Add(new InformationInfoItem(492, 1877, 7, -1, -1, 1896, 1897, -1, 1898));
            _dataArray.Add(new InformationInfoItem(493, 1877, 8, -1, -1, 1899, 1900, -1, 1901));
            _dataArray.Add(new InformationInfoItem(494, 1877, 9, -1, -1, 1902, 1903, -1, 1904));
        }

        /// <summary>
        /// Treats the id purely as a list position and does not search for a row whose own fields
        /// match. It returns the right row only because the builders add rows in order with the
        /// first argument equal to the position. For example, this[40] returns the row built as
        /// (40, 144, 5, …). An id outside 0 to Count − 1, including any negative short, makes the
        /// list throw ArgumentOutOfRangeException. Before Init, the null list throws
        /// NullReferenceException instead.
        /// </summary>
        public InformationInfoItem this[short id] => _dataArray[id];
        /// <summary>
        /// Performs the same position lookup for int ids, so callers holding an int need no cast.
        /// It accepts values a short could not hold, but with 495 rows any value above 494 throws
        /// anyway, just as a negative one does.
        /// </summary>
        public InformationInfoItem this[int id] => _dataArray[id];

        /// <summary>
        /// Bounds-checked form of the indexers: instead of throwing, it returns null for any id
        /// below 0 or at or above Count. For example, GetItem(494) returns the last row, while
        /// GetItem(495) and GetItem(-1) both return null. Callers must check the result for null.
        /// It still reads the list, so it also needs Init to have run first.
        /// </summary>
        public InformationInfoItem GetItem(short id)
        {
            if (id >= 0 && id < _dataArray.Count)
                return _dataArray[id];
            return null;
        }


        /// <summary>
        /// Builds a new list on every call, walking rows in position order, skipping null entries
        /// and casting each row's TemplateId to short, the same key type GetItem takes. The
        /// builders add no null rows, so after Init the result holds 495 keys. The result is a
        /// separate list, so changing it leaves the table unchanged.
        /// </summary>
        public List<short> GetAllKeys()
        {
            return _dataArray.Where(item => item != null).Select(item => (short)item.TemplateId).ToList();
        }

        /// <summary>
        /// Returns the number of rows, 495 after Init. It is also the exclusive upper bound GetItem
        /// checks ids against.
        /// </summary>
        public int Count => _dataArray.Count;
        
        /// <summary>
        /// Holds every row, indexed by position. All members read this list, and only Init assigns
        /// or fills it. It stays null until Init runs, because no field initializer or constructor
        /// creates it.
        /// </summary>
        private List<InformationInfoItem> _dataArray;

        /// <summary>
        /// Creates one table shared by every caller when the class's static fields are first
        /// initialized. Creating it does not call Init, so Instance.Init() has to be called before
        /// rows are read. Calling Init again replaces the rows for every caller that goes through
        /// Instance.
        /// </summary>
        public static InformationInfo Instance=new InformationInfo();
        
        /// <summary>
        /// Visits rows in position order and passes each one to the callback, continuing while the
        /// callback returns true and stopping as soon as it returns false. For example, a callback
        /// that returns false on row 10 sees rows 0 through 10 and nothing after. A null callback
        /// makes the call do nothing, and null rows are skipped without being passed in.
        /// </summary>
        public void Iterate(System.Func<InformationInfoItem, bool> iterateFunc)
        {
            if (iterateFunc == null)
                return;
            foreach (var data in _dataArray)
            {
                if (data == null)
                    continue;
                // The row that returns false has already been handed to the callback when the loop
                // exits. The early return therefore means stopping after that row, not before it.
                if (!iterateFunc.Invoke(data))
                    return;
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so foreach and LINQ over an InformationInfo use this method even
        /// though it cannot be called by name on the class type. Unlike Iterate and GetAllKeys, it
        /// yields rows exactly as stored, with no null filter. It walks the list Init created, so a
        /// later Init call leaves a running enumeration on the old rows.
        /// </summary>
        IEnumerator<InformationInfoItem> IEnumerable<InformationInfoItem>.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }

        /// <summary>
        /// The non-generic form that IEnumerable requires. It returns the same list enumerator, so
        /// non-generic callers see the same rows in the same order as foreach does.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _dataArray.GetEnumerator();
        }
    }
    
}
