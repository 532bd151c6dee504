/*
 * Builds a fixed block of 101 avatar element rows, with ids 2424 through 2524, and adds them in id
 * order to the _dataArray collection held by AvatarElements, the class that declares
 * IEnumerable<AvatarElementsItem>. Every row passes the value 4 as its second argument, matching
 * the "avatar_4_" prefix of its resource name. Rows are grouped by EAvatarElementsType: eyebrows
 * with indices 27 to 45, noses 1 to 45, and mouths 1 to 27 interleaved with MouthPart rows. Each
 * MouthPart row points back to a mouth through a numeric field holding that mouth's per-type
 * index, so mouth rows and their part rows must be kept consistent with each other. _dataArray
 * must already exist before CreateItems24 runs, because every statement calls Add on it.
 */
using System.Collections;
using System.Collections.Generic;
using Config.Common;
using Config;

namespace Config
{
    public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IEnumerable, IConfigData
    {
        /// <summary>
        /// Takes no input and returns nothing, and its only effect is the 101 Add calls below, run
        /// top to bottom. Nothing in this method checks whether an id is already present, so the
        /// rows appear once for each time it runs.
        /// </summary>
        private void CreateItems24()
        {
            // Arguments by position in this block are the uint id, the constant 4, the element
            // type, a per-type index that rises by one, and an integer that falls in tiers as the
            // index grows. Then come 1f, a fresh two-element float array, true, and a small int
            // that is 3 on most mouth rows and 0 elsewhere. Then the resource name, a short pair
            // shared by all rows of a type, and a link index that is 0 except on MouthPart rows.
            // Every row ends with the same false, null, -1, false, false, false, null.
            _dataArray.Add(new AvatarElementsItem(2424u, 4, EAvatarElementsType.EyeBrow, 27, 350, 1f, new float[2], true, 0, "avatar_4_eyebrow_101", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            // new float[2] is evaluated separately for every row, so each item receives its own
            // zero-filled array {0, 0} and writing into one item's array cannot change another
            // item's.
            _dataArray.Add(new AvatarElementsItem(2425u, 4, EAvatarElementsType.EyeBrow, 28, 300, 1f, new float[2], true, 0, "avatar_4_eyebrow_102", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2426u, 4, EAvatarElementsType.EyeBrow, 29, 300, 1f, new float[2], true, 0, "avatar_4_eyebrow_103", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2427u, 4, EAvatarElementsType.EyeBrow, 30, 300, 1f, new float[2], true, 0, "avatar_4_eyebrow_104", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            // The tiered integer steps down every three eyebrow indices: 350 at index 27, 300 for
            // 28 to 30, 250 for 31 to 33 starting here, 200 for 34 to 36, 100 for 37 to 39 and 0
            // for 40 to 45. Name suffixes run in blocks of five, 100 to 104 and then 120 to 124,
            // while the index keeps rising by one. Index 31 therefore maps to
            // "avatar_4_eyebrow_120", and a suffix cannot be computed as the index plus a
            // constant.
            _dataArray.Add(new AvatarElementsItem(2428u, 4, EAvatarElementsType.EyeBrow, 31, 250, 1f, new float[2], true, 0, "avatar_4_eyebrow_120", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2429u, 4, EAvatarElementsType.EyeBrow, 32, 250, 1f, new float[2], true, 0, "avatar_4_eyebrow_121", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2430u, 4, EAvatarElementsType.EyeBrow, 33, 250, 1f, new float[2], true, 0, "avatar_4_eyebrow_122", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2431u, 4, EAvatarElementsType.EyeBrow, 34, 200, 1f, new float[2], true, 0, "avatar_4_eyebrow_123", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2432u, 4, EAvatarElementsType.EyeBrow, 35, 200, 1f, new float[2], true, 0, "avatar_4_eyebrow_124", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2433u, 4, EAvatarElementsType.EyeBrow, 36, 200, 1f, new float[2], true, 0, "avatar_4_eyebrow_140", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            // The tier falls straight from 200 at index 36 to 100 at index 37, with no 150 step
            // between them.
            _dataArray.Add(new AvatarElementsItem(2434u, 4, EAvatarElementsType.EyeBrow, 37, 100, 1f, new float[2], true, 0, "avatar_4_eyebrow_141", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2435u, 4, EAvatarElementsType.EyeBrow, 38, 100, 1f, new float[2], true, 0, "avatar_4_eyebrow_142", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2436u, 4, EAvatarElementsType.EyeBrow, 39, 100, 1f, new float[2], true, 0, "avatar_4_eyebrow_143", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            // From index 40 to the end of the eyebrow rows at 45, the tiered integer is 0, the
            // lowest value in the block.
            _dataArray.Add(new AvatarElementsItem(2437u, 4, EAvatarElementsType.EyeBrow, 40, 0, 1f, new float[2], true, 0, "avatar_4_eyebrow_144", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2438u, 4, EAvatarElementsType.EyeBrow, 41, 0, 1f, new float[2], true, 0, "avatar_4_eyebrow_160", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2439u, 4, EAvatarElementsType.EyeBrow, 42, 0, 1f, new float[2], true, 0, "avatar_4_eyebrow_161", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2440u, 4, EAvatarElementsType.EyeBrow, 43, 0, 1f, new float[2], true, 0, "avatar_4_eyebrow_162", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2441u, 4, EAvatarElementsType.EyeBrow, 44, 0, 1f, new float[2], true, 0, "avatar_4_eyebrow_163", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2442u, 4, EAvatarElementsType.EyeBrow, 45, 0, 1f, new float[2], true, 0, "avatar_4_eyebrow_164", new short[2] { 23, 11 }, 0, false, null, -1, false, false, false, null));
            // Nose rows restart the per-type index at 1, so the index alone does not tell rows
            // apart across types. The uint id differs on every row. The type-and-index pair is
            // unique for eyebrow, nose and mouth rows, but not for MouthPart rows, which all use
            // index 1. Every nose row carries the short pair {15, 23} in place of the eyebrow pair
            // {23, 11}.
            _dataArray.Add(new AvatarElementsItem(2443u, 4, EAvatarElementsType.Nose, 1, 900, 1f, new float[2], true, 0, "avatar_4_nose_1", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2444u, 4, EAvatarElementsType.Nose, 2, 900, 1f, new float[2], true, 0, "avatar_4_nose_2", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2445u, 4, EAvatarElementsType.Nose, 3, 900, 1f, new float[2], true, 0, "avatar_4_nose_3", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2446u, 4, EAvatarElementsType.Nose, 4, 900, 1f, new float[2], true, 0, "avatar_4_nose_4", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2447u, 4, EAvatarElementsType.Nose, 5, 900, 1f, new float[2], true, 0, "avatar_4_nose_5", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            // The nose index goes from 5 to 6 while the name suffix jumps from 5 to 20. Names come
            // in nine blocks of five (1–5, 20–24, 40–44, 60–64, 80–84, 100–104, 120–124, 140–144,
            // 160–164), which gives the 45 nose rows. At this point the new block also begins a
            // lower tier, 900 to 800.
            _dataArray.Add(new AvatarElementsItem(2448u, 4, EAvatarElementsType.Nose, 6, 800, 1f, new float[2], true, 0, "avatar_4_nose_20", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2449u, 4, EAvatarElementsType.Nose, 7, 800, 1f, new float[2], true, 0, "avatar_4_nose_21", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2450u, 4, EAvatarElementsType.Nose, 8, 800, 1f, new float[2], true, 0, "avatar_4_nose_22", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2451u, 4, EAvatarElementsType.Nose, 9, 800, 1f, new float[2], true, 0, "avatar_4_nose_23", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2452u, 4, EAvatarElementsType.Nose, 10, 800, 1f, new float[2], true, 0, "avatar_4_nose_24", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2453u, 4, EAvatarElementsType.Nose, 11, 700, 1f, new float[2], true, 0, "avatar_4_nose_40", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2454u, 4, EAvatarElementsType.Nose, 12, 700, 1f, new float[2], true, 0, "avatar_4_nose_41", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2455u, 4, EAvatarElementsType.Nose, 13, 700, 1f, new float[2], true, 0, "avatar_4_nose_42", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2456u, 4, EAvatarElementsType.Nose, 14, 700, 1f, new float[2], true, 0, "avatar_4_nose_43", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2457u, 4, EAvatarElementsType.Nose, 15, 700, 1f, new float[2], true, 0, "avatar_4_nose_44", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            // From index 16 the tiers shrink to three rows each: 600 for 16 to 18, 500 for 19 to
            // 21, 400 for 22 to 24, and so on. A tier therefore no longer lines up with a block of
            // names. For example, indices 16 to 20 all carry "_6x" names, yet they span both the
            // 600 and the 500 tier.
            _dataArray.Add(new AvatarElementsItem(2458u, 4, EAvatarElementsType.Nose, 16, 600, 1f, new float[2], true, 0, "avatar_4_nose_60", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2459u, 4, EAvatarElementsType.Nose, 17, 600, 1f, new float[2], true, 0, "avatar_4_nose_61", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2460u, 4, EAvatarElementsType.Nose, 18, 600, 1f, new float[2], true, 0, "avatar_4_nose_62", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2461u, 4, EAvatarElementsType.Nose, 19, 500, 1f, new float[2], true, 0, "avatar_4_nose_63", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2462u, 4, EAvatarElementsType.Nose, 20, 500, 1f, new float[2], true, 0, "avatar_4_nose_64", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2463u, 4, EAvatarElementsType.Nose, 21, 500, 1f, new float[2], true, 0, "avatar_4_nose_80", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2464u, 4, EAvatarElementsType.Nose, 22, 400, 1f, new float[2], true, 0, "avatar_4_nose_81", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2465u, 4, EAvatarElementsType.Nose, 23, 400, 1f, new float[2], true, 0, "avatar_4_nose_82", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2466u, 4, EAvatarElementsType.Nose, 24, 400, 1f, new float[2], true, 0, "avatar_4_nose_83", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            // Index 25 opens the 350 tier, the same value eyebrow index 27 carries. The nose tiers
            // then continue as 300, 250 and 200 in steps of three indices, exactly as the eyebrow
            // rows do for the same indices.
            _dataArray.Add(new AvatarElementsItem(2467u, 4, EAvatarElementsType.Nose, 25, 350, 1f, new float[2], true, 0, "avatar_4_nose_84", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2468u, 4, EAvatarElementsType.Nose, 26, 350, 1f, new float[2], true, 0, "avatar_4_nose_100", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2469u, 4, EAvatarElementsType.Nose, 27, 350, 1f, new float[2], true, 0, "avatar_4_nose_101", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2470u, 4, EAvatarElementsType.Nose, 28, 300, 1f, new float[2], true, 0, "avatar_4_nose_102", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2471u, 4, EAvatarElementsType.Nose, 29, 300, 1f, new float[2], true, 0, "avatar_4_nose_103", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2472u, 4, EAvatarElementsType.Nose, 30, 300, 1f, new float[2], true, 0, "avatar_4_nose_104", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2473u, 4, EAvatarElementsType.Nose, 31, 250, 1f, new float[2], true, 0, "avatar_4_nose_120", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2474u, 4, EAvatarElementsType.Nose, 32, 250, 1f, new float[2], true, 0, "avatar_4_nose_121", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2475u, 4, EAvatarElementsType.Nose, 33, 250, 1f, new float[2], true, 0, "avatar_4_nose_122", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2476u, 4, EAvatarElementsType.Nose, 34, 200, 1f, new float[2], true, 0, "avatar_4_nose_123", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2477u, 4, EAvatarElementsType.Nose, 35, 200, 1f, new float[2], true, 0, "avatar_4_nose_124", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2478u, 4, EAvatarElementsType.Nose, 36, 200, 1f, new float[2], true, 0, "avatar_4_nose_140", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2479u, 4, EAvatarElementsType.Nose, 37, 100, 1f, new float[2], true, 0, "avatar_4_nose_141", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2480u, 4, EAvatarElementsType.Nose, 38, 100, 1f, new float[2], true, 0, "avatar_4_nose_142", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2481u, 4, EAvatarElementsType.Nose, 39, 100, 1f, new float[2], true, 0, "avatar_4_nose_143", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            // Indices 40 to 45, the last six nose rows, carry 0, which mirrors eyebrow indices 40
            // to 45 row for row.
            _dataArray.Add(new AvatarElementsItem(2482u, 4, EAvatarElementsType.Nose, 40, 0, 1f, new float[2], true, 0, "avatar_4_nose_144", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2483u, 4, EAvatarElementsType.Nose, 41, 0, 1f, new float[2], true, 0, "avatar_4_nose_160", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2484u, 4, EAvatarElementsType.Nose, 42, 0, 1f, new float[2], true, 0, "avatar_4_nose_161", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2485u, 4, EAvatarElementsType.Nose, 43, 0, 1f, new float[2], true, 0, "avatar_4_nose_162", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2486u, 4, EAvatarElementsType.Nose, 44, 0, 1f, new float[2], true, 0, "avatar_4_nose_163", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2487u, 4, EAvatarElementsType.Nose, 45, 0, 1f, new float[2], true, 0, "avatar_4_nose_164", new short[2] { 15, 23 }, 0, false, null, -1, false, false, false, null));
            // Mouth rows switch the short pair to {21, 11} and pass 3 in the small int slot ahead
            // of the name, where eyebrow and nose rows pass 0. The link field stays 0 on a mouth
            // row, because a mouth row is what MouthPart rows point at rather than a pointer
            // itself.
            _dataArray.Add(new AvatarElementsItem(2488u, 4, EAvatarElementsType.Mouth, 1, 900, 1f, new float[2], true, 3, "avatar_4_mouth_1", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2489u, 4, EAvatarElementsType.Mouth, 2, 900, 1f, new float[2], true, 3, "avatar_4_mouth_2", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // A MouthPart row comes right after the mouth it belongs to. Its link field is 2, the
            // index of the preceding mouth row with id 2489, and its name extends that mouth's
            // name "avatar_4_mouth_2" with "_part_1". Its own index is 1, its tiered value is 0,
            // and it shares the mouth's short pair {21, 11}.
            _dataArray.Add(new AvatarElementsItem(2490u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_2_part_1", new short[2] { 21, 11 }, 2, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2491u, 4, EAvatarElementsType.Mouth, 3, 900, 1f, new float[2], true, 3, "avatar_4_mouth_3", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // Worked link example: mouth index 3 (id 2491) is followed by part id 2492, whose link
            // field is 3. Because parts take ids of their own, mouth ids drift away from mouth
            // indices. Mouth index 4 lands on id 2493, since id 2492 went to this part.
            _dataArray.Add(new AvatarElementsItem(2492u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_3_part_1", new short[2] { 21, 11 }, 3, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2493u, 4, EAvatarElementsType.Mouth, 4, 900, 1f, new float[2], true, 3, "avatar_4_mouth_4", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2494u, 4, EAvatarElementsType.Mouth, 5, 900, 1f, new float[2], true, 3, "avatar_4_mouth_5", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2495u, 4, EAvatarElementsType.Mouth, 6, 800, 1f, new float[2], true, 3, "avatar_4_mouth_20", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // Links point to the per-type index, not to the name suffix. The mouth named
            // "avatar_4_mouth_20" has index 6, so its part carries 6, not 20.
            _dataArray.Add(new AvatarElementsItem(2496u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_20_part_1", new short[2] { 21, 11 }, 6, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2497u, 4, EAvatarElementsType.Mouth, 7, 800, 1f, new float[2], true, 3, "avatar_4_mouth_21", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2498u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_21_part_1", new short[2] { 21, 11 }, 7, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2499u, 4, EAvatarElementsType.Mouth, 8, 800, 1f, new float[2], true, 3, "avatar_4_mouth_22", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2500u, 4, EAvatarElementsType.Mouth, 9, 800, 1f, new float[2], true, 3, "avatar_4_mouth_23", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2501u, 4, EAvatarElementsType.Mouth, 10, 800, 1f, new float[2], true, 3, "avatar_4_mouth_24", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2502u, 4, EAvatarElementsType.Mouth, 11, 700, 1f, new float[2], true, 3, "avatar_4_mouth_40", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2503u, 4, EAvatarElementsType.Mouth, 12, 700, 1f, new float[2], true, 3, "avatar_4_mouth_41", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // The mouth named "_41" is index 12, so this part's link is 12. Only some mouths have
            // a part row. If mouth indices are ever renumbered, every part link after that point
            // has to change with them, or the parts will point at the wrong mouths.
            _dataArray.Add(new AvatarElementsItem(2504u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_41_part_1", new short[2] { 21, 11 }, 12, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2505u, 4, EAvatarElementsType.Mouth, 13, 700, 1f, new float[2], true, 3, "avatar_4_mouth_42", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2506u, 4, EAvatarElementsType.Mouth, 14, 700, 1f, new float[2], true, 3, "avatar_4_mouth_43", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2507u, 4, EAvatarElementsType.Mouth, 15, 700, 1f, new float[2], true, 3, "avatar_4_mouth_44", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2508u, 4, EAvatarElementsType.Mouth, 16, 600, 1f, new float[2], true, 3, "avatar_4_mouth_60", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // This part belongs to mouth index 16, "avatar_4_mouth_60". As a check on the
            // interleaving, id 2509 minus 2488 gives 21 rows since the first mouth: 16 mouths plus
            // the 5 earlier parts (ids 2490, 2492, 2496, 2498, 2504).
            _dataArray.Add(new AvatarElementsItem(2509u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_60_part_1", new short[2] { 21, 11 }, 16, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2510u, 4, EAvatarElementsType.Mouth, 17, 600, 1f, new float[2], true, 3, "avatar_4_mouth_61", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2511u, 4, EAvatarElementsType.Mouth, 18, 600, 1f, new float[2], true, 3, "avatar_4_mouth_62", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // The link 18 matches mouth id 2511, directly above, whose per-type index is 18 and
            // whose name suffix is 62.
            _dataArray.Add(new AvatarElementsItem(2512u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_62_part_1", new short[2] { 21, 11 }, 18, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2513u, 4, EAvatarElementsType.Mouth, 19, 500, 1f, new float[2], true, 3, "avatar_4_mouth_63", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2514u, 4, EAvatarElementsType.Mouth, 20, 500, 1f, new float[2], true, 3, "avatar_4_mouth_64", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2515u, 4, EAvatarElementsType.Mouth, 21, 500, 1f, new float[2], true, 3, "avatar_4_mouth_80", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // The remaining links run 21 at id 2516, 23 at id 2519 and 24 at id 2521. Each one
            // equals the index of the mouth row just above it, keeping the rule that a part always
            // follows its own mouth.
            _dataArray.Add(new AvatarElementsItem(2516u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_80_part_1", new short[2] { 21, 11 }, 21, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2517u, 4, EAvatarElementsType.Mouth, 22, 400, 1f, new float[2], true, 3, "avatar_4_mouth_81", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2518u, 4, EAvatarElementsType.Mouth, 23, 400, 1f, new float[2], true, 3, "avatar_4_mouth_82", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2519u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_82_part_1", new short[2] { 21, 11 }, 23, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2520u, 4, EAvatarElementsType.Mouth, 24, 400, 1f, new float[2], true, 3, "avatar_4_mouth_83", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2521u, 4, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_4_mouth_83_part_1", new short[2] { 21, 11 }, 24, false, null, -1, false, false, false, null));
            // Index 25 opens the 350 tier for mouths, the same index at which the nose rows reach
            // 350. From this row on, no further MouthPart rows are added in this method.
            _dataArray.Add(new AvatarElementsItem(2522u, 4, EAvatarElementsType.Mouth, 25, 350, 1f, new float[2], true, 0, "avatar_4_mouth_84", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            _dataArray.Add(new AvatarElementsItem(2523u, 4, EAvatarElementsType.Mouth, 26, 350, 1f, new float[2], true, 3, "avatar_4_mouth_100", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
            // Id 2524 ends the method with mouth index 27, the third row of the 350 tier (indices
            // 25 to 27). This is also the highest id this method adds, so all 101 ids from 2424
            // are contiguous with no gaps.
            _dataArray.Add(new AvatarElementsItem(2524u, 4, EAvatarElementsType.Mouth, 27, 350, 1f, new float[2], true, 3, "avatar_4_mouth_101", new short[2] { 21, 11 }, 0, false, null, -1, false, false, false, null));
        }
    }
}
