/*
 * Appends hard-coded avatar element rows with ids 1818 through 1918 to the AvatarElements table,
 * one AvatarElementsItem per id, added to _dataArray in ascending id order. CreateItems18 is the
 * only method and touches no state but that list, so the order of its Add calls is the order in
 * which the rows sit in the list. Rows are grouped by element type: mouths interleaved with their
 * part rows, then the Beard1 and Beard2 sets, then Hair1 with one Hair1Part. Each part row repeats
 * its owner's per-type index in a later argument, which ties it to the row just before it.
 */
using System.Collections.Generic;
using Config.Common;
using TaiwuModdingLib.Core.Utils;

// ReSharper disable InconsistentNaming
namespace Config
{
	public partial class AvatarElements : IEnumerable<AvatarElementsItem>, IConfigData
	{
		/// <summary>
		/// Adds 101 rows in one pass. Each row is built entirely from literal arguments with no
		/// loops, lookups or checks, so a wrong value here is stored as is. Ids rise by exactly one
		/// per call, from 1818 to 1918. Inserting a row mid-method means renumbering every later id
		/// to keep that run unbroken. This method only calls Add, so it does not reject a duplicate
		/// id.
		/// </summary>
		private void CreateItems18()
		{
			// Every row in the method passes 3 as its second argument and a fresh new float[2],
			// which C# fills with two zeros. Each row gets its own array, so writing to one row's
			// array does not reach another. The fourth argument is the row's index within its
			// element type, here 35. The fifth is 200 for this mouth and the next, 100 for indexes
			// 37 to 40, and 0 from index 41 on.
			_dataArray.Add(new AvatarElementsItem(1818u, 3, EAvatarElementsType.Mouth, 35, 200, 1f, new float[2], true, 3, "avatar_3_mouth_124", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			// Index 36 is the first mouth in this method with a part row. Mouth 35 above has none,
			// so a mouth row does not need a part.
			_dataArray.Add(new AvatarElementsItem(1819u, 3, EAvatarElementsType.Mouth, 36, 200, 1f, new float[2], true, 3, "avatar_3_mouth_140", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			// A part row differs from its owner in several arguments. Its own index is 1, the
			// fifth argument is 0, and the ninth is 0 instead of the mouth's 3. The twelfth is 36,
			// matching the fourth argument of avatar_3_mouth_140 just above. Its asset name is the
			// owner's name with _part_1 appended. Changing the owner's index without changing this
			// 36 breaks that match.
			_dataArray.Add(new AvatarElementsItem(1820u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_140_part_1", new short[2]
			{
				21,
				9
			}, 36, false, null, -1, false, false, false));
			// Mouth 37 drops the fifth argument from 200 to 100. Its part row follows with 37 in
			// the twelfth position.
			_dataArray.Add(new AvatarElementsItem(1821u, 3, EAvatarElementsType.Mouth, 37, 100, 1f, new float[2], true, 3, "avatar_3_mouth_141", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1822u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_141_part_1", new short[2]
			{
				21,
				9
			}, 37, false, null, -1, false, false, false));
			// Mouths 38 and 39 repeat the same mouth-then-part pattern. Only the ids, indexes,
			// asset names and the back reference in each part row change.
			_dataArray.Add(new AvatarElementsItem(1823u, 3, EAvatarElementsType.Mouth, 38, 100, 1f, new float[2], true, 3, "avatar_3_mouth_142", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1824u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_142_part_1", new short[2]
			{
				21,
				9
			}, 38, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1825u, 3, EAvatarElementsType.Mouth, 39, 100, 1f, new float[2], true, 3, "avatar_3_mouth_143", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1826u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_143_part_1", new short[2]
			{
				21,
				9
			}, 39, false, null, -1, false, false, false));
			// Mouth 40 is the last with 100 in the fifth argument and has no part row, so the next
			// row is already the following mouth.
			_dataArray.Add(new AvatarElementsItem(1827u, 3, EAvatarElementsType.Mouth, 40, 100, 1f, new float[2], true, 3, "avatar_3_mouth_144", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			// From here on, mouths pass 0 as the fifth argument. The asset numbering jumps from
			// mouth_144 to mouth_160 while the index just goes from 40 to 41. The index therefore
			// follows row order within the type, not the number in the asset name.
			_dataArray.Add(new AvatarElementsItem(1828u, 3, EAvatarElementsType.Mouth, 41, 0, 1f, new float[2], true, 3, "avatar_3_mouth_160", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			// The back reference 41 ties this part to avatar_3_mouth_160 above, the same way 36
			// ties the first part to its mouth.
			_dataArray.Add(new AvatarElementsItem(1829u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_160_part_1", new short[2]
			{
				21,
				9
			}, 41, false, null, -1, false, false, false));
			// Mouths 42 and 43 have no part rows, so they sit back to back.
			_dataArray.Add(new AvatarElementsItem(1830u, 3, EAvatarElementsType.Mouth, 42, 0, 1f, new float[2], true, 3, "avatar_3_mouth_161", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1831u, 3, EAvatarElementsType.Mouth, 43, 0, 1f, new float[2], true, 3, "avatar_3_mouth_162", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1832u, 3, EAvatarElementsType.Mouth, 44, 0, 1f, new float[2], true, 3, "avatar_3_mouth_163", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			// Part of mouth 44; the twelfth argument, 44, repeats the owner's index.
			_dataArray.Add(new AvatarElementsItem(1833u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_163_part_1", new short[2]
			{
				21,
				9
			}, 44, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1834u, 3, EAvatarElementsType.Mouth, 45, 0, 1f, new float[2], true, 3, "avatar_3_mouth_164", new short[2]
			{
				21,
				9
			}, 0, false, null, -1, false, false, false));
			// Last mouth part in this method, with owner index 45. The next row starts a new
			// element type and restarts the index at 1.
			_dataArray.Add(new AvatarElementsItem(1835u, 3, EAvatarElementsType.MouthPart, 1, 0, 1f, new float[2], true, 0, "avatar_3_mouth_164_part_1", new short[2]
			{
				21,
				9
			}, 45, false, null, -1, false, false, false));
			// Beard rows change several arguments from the mouth rows. The eighth argument is
			// false instead of true, the ninth is 6 instead of 3, and the short pair becomes {50,
			// 34}. Beard1 indexes run from 1 to 31 with no gap, one per id from 1836 to 1866.
			_dataArray.Add(new AvatarElementsItem(1836u, 3, EAvatarElementsType.Beard1, 1, 0, 1f, new float[2], false, 6, "avatar_3_beard1_1", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			// The sixth argument is a float that is 1 for most rows. Beard1 indexes 2 to 5 use
			// 0.8, and indexes 20, 21, 22 and 31 use 0.6.
			_dataArray.Add(new AvatarElementsItem(1837u, 3, EAvatarElementsType.Beard1, 2, 0, 0.8f, new float[2], false, 6, "avatar_3_beard1_2", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1838u, 3, EAvatarElementsType.Beard1, 3, 0, 0.8f, new float[2], false, 6, "avatar_3_beard1_3", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1839u, 3, EAvatarElementsType.Beard1, 4, 0, 0.8f, new float[2], false, 6, "avatar_3_beard1_4", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1840u, 3, EAvatarElementsType.Beard1, 5, 0, 0.8f, new float[2], false, 6, "avatar_3_beard1_5", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1841u, 3, EAvatarElementsType.Beard1, 6, 0, 1f, new float[2], false, 6, "avatar_3_beard1_6", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1842u, 3, EAvatarElementsType.Beard1, 7, 0, 1f, new float[2], false, 6, "avatar_3_beard1_7", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1843u, 3, EAvatarElementsType.Beard1, 8, 0, 1f, new float[2], false, 6, "avatar_3_beard1_8", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1844u, 3, EAvatarElementsType.Beard1, 9, 0, 1f, new float[2], false, 6, "avatar_3_beard1_9", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1845u, 3, EAvatarElementsType.Beard1, 10, 0, 1f, new float[2], false, 6, "avatar_3_beard1_10", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1846u, 3, EAvatarElementsType.Beard1, 11, 0, 1f, new float[2], false, 6, "avatar_3_beard1_11", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1847u, 3, EAvatarElementsType.Beard1, 12, 0, 1f, new float[2], false, 6, "avatar_3_beard1_12", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1848u, 3, EAvatarElementsType.Beard1, 13, 0, 1f, new float[2], false, 6, "avatar_3_beard1_13", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1849u, 3, EAvatarElementsType.Beard1, 14, 0, 1f, new float[2], false, 6, "avatar_3_beard1_14", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			// Beard1 15 is one of the rows whose short pair differs from {50, 34}. It uses {38,
			// 60}, as do indexes 27 and 28, while index 24 uses {65, 38}. The pair is given per
			// row, so changing one row's pair leaves the others as they are.
			_dataArray.Add(new AvatarElementsItem(1850u, 3, EAvatarElementsType.Beard1, 15, 0, 1f, new float[2], false, 6, "avatar_3_beard1_15", new short[2]
			{
				38,
				60
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1851u, 3, EAvatarElementsType.Beard1, 16, 0, 1f, new float[2], false, 6, "avatar_3_beard1_16", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1852u, 3, EAvatarElementsType.Beard1, 17, 0, 1f, new float[2], false, 6, "avatar_3_beard1_17", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1853u, 3, EAvatarElementsType.Beard1, 18, 0, 1f, new float[2], false, 6, "avatar_3_beard1_18", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1854u, 3, EAvatarElementsType.Beard1, 19, 0, 1f, new float[2], false, 6, "avatar_3_beard1_19", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1855u, 3, EAvatarElementsType.Beard1, 20, 0, 0.6f, new float[2], false, 6, "avatar_3_beard1_20", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1856u, 3, EAvatarElementsType.Beard1, 21, 0, 0.6f, new float[2], false, 6, "avatar_3_beard1_21", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1857u, 3, EAvatarElementsType.Beard1, 22, 0, 0.6f, new float[2], false, 6, "avatar_3_beard1_22", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1858u, 3, EAvatarElementsType.Beard1, 23, 0, 1f, new float[2], false, 6, "avatar_3_beard1_23", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			// Index 24 is the only Beard1 row here with {65, 38}. The rows on either side keep
			// {50, 34}.
			_dataArray.Add(new AvatarElementsItem(1859u, 3, EAvatarElementsType.Beard1, 24, 0, 1f, new float[2], false, 6, "avatar_3_beard1_24", new short[2]
			{
				65,
				38
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1860u, 3, EAvatarElementsType.Beard1, 25, 0, 1f, new float[2], false, 6, "avatar_3_beard1_25", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1861u, 3, EAvatarElementsType.Beard1, 26, 0, 1f, new float[2], false, 6, "avatar_3_beard1_26", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			// Indexes 27 and 28 return to the {38, 60} pair used by index 15.
			_dataArray.Add(new AvatarElementsItem(1862u, 3, EAvatarElementsType.Beard1, 27, 0, 1f, new float[2], false, 6, "avatar_3_beard1_27", new short[2]
			{
				38,
				60
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1863u, 3, EAvatarElementsType.Beard1, 28, 0, 1f, new float[2], false, 6, "avatar_3_beard1_28", new short[2]
			{
				38,
				60
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1864u, 3, EAvatarElementsType.Beard1, 29, 0, 1f, new float[2], false, 6, "avatar_3_beard1_29", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1865u, 3, EAvatarElementsType.Beard1, 30, 0, 1f, new float[2], false, 6, "avatar_3_beard1_30", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			// Beard1 31, the last of its type, uses 0.6 and is followed directly by Beard2 index
			// 1.
			_dataArray.Add(new AvatarElementsItem(1866u, 3, EAvatarElementsType.Beard1, 31, 0, 0.6f, new float[2], false, 6, "avatar_3_beard1_31", new short[2]
			{
				50,
				34
			}, 0, false, null, -1, false, false, false));
			// Beard2 rows keep the beard values for the eighth and ninth arguments and switch the
			// default short pair to {74, 94}. The index starts again at 1 for the new type.
			_dataArray.Add(new AvatarElementsItem(1867u, 3, EAvatarElementsType.Beard2, 1, 0, 1f, new float[2], false, 6, "avatar_3_beard2_1", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1868u, 3, EAvatarElementsType.Beard2, 2, 0, 1f, new float[2], false, 6, "avatar_3_beard2_2", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			// Beard2 indexes 3 and 4 use 0.8 for the float, and indexes 22 and 30 use 0.6. Every
			// other Beard2 row uses 1.
			_dataArray.Add(new AvatarElementsItem(1869u, 3, EAvatarElementsType.Beard2, 3, 0, 0.8f, new float[2], false, 6, "avatar_3_beard2_3", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1870u, 3, EAvatarElementsType.Beard2, 4, 0, 0.8f, new float[2], false, 6, "avatar_3_beard2_4", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1871u, 3, EAvatarElementsType.Beard2, 5, 0, 1f, new float[2], false, 6, "avatar_3_beard2_5", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1872u, 3, EAvatarElementsType.Beard2, 6, 0, 1f, new float[2], false, 6, "avatar_3_beard2_6", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1873u, 3, EAvatarElementsType.Beard2, 7, 0, 1f, new float[2], false, 6, "avatar_3_beard2_7", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1874u, 3, EAvatarElementsType.Beard2, 8, 0, 1f, new float[2], false, 6, "avatar_3_beard2_8", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1875u, 3, EAvatarElementsType.Beard2, 9, 0, 1f, new float[2], false, 6, "avatar_3_beard2_9", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1876u, 3, EAvatarElementsType.Beard2, 10, 0, 1f, new float[2], false, 6, "avatar_3_beard2_10", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1877u, 3, EAvatarElementsType.Beard2, 11, 0, 1f, new float[2], false, 6, "avatar_3_beard2_11", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1878u, 3, EAvatarElementsType.Beard2, 12, 0, 1f, new float[2], false, 6, "avatar_3_beard2_12", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1879u, 3, EAvatarElementsType.Beard2, 13, 0, 1f, new float[2], false, 6, "avatar_3_beard2_13", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1880u, 3, EAvatarElementsType.Beard2, 14, 0, 1f, new float[2], false, 6, "avatar_3_beard2_14", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1881u, 3, EAvatarElementsType.Beard2, 15, 0, 1f, new float[2], false, 6, "avatar_3_beard2_15", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1882u, 3, EAvatarElementsType.Beard2, 16, 0, 1f, new float[2], false, 6, "avatar_3_beard2_16", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1883u, 3, EAvatarElementsType.Beard2, 17, 0, 1f, new float[2], false, 6, "avatar_3_beard2_17", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1884u, 3, EAvatarElementsType.Beard2, 18, 0, 1f, new float[2], false, 6, "avatar_3_beard2_18", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1885u, 3, EAvatarElementsType.Beard2, 19, 0, 1f, new float[2], false, 6, "avatar_3_beard2_19", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1886u, 3, EAvatarElementsType.Beard2, 20, 0, 1f, new float[2], false, 6, "avatar_3_beard2_20", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1887u, 3, EAvatarElementsType.Beard2, 21, 0, 1f, new float[2], false, 6, "avatar_3_beard2_21", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1888u, 3, EAvatarElementsType.Beard2, 22, 0, 0.6f, new float[2], false, 6, "avatar_3_beard2_22", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1889u, 3, EAvatarElementsType.Beard2, 23, 0, 1f, new float[2], false, 6, "avatar_3_beard2_23", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			// From the row above to this one, the id moves by one, from 1889 to 1890, but the
			// Beard2 index goes from 23 to 25. The index is written out per row rather than
			// computed from the id or position, so no row with index 24 is added here.
			_dataArray.Add(new AvatarElementsItem(1890u, 3, EAvatarElementsType.Beard2, 25, 0, 1f, new float[2], false, 6, "avatar_3_beard2_25", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1891u, 3, EAvatarElementsType.Beard2, 26, 0, 1f, new float[2], false, 6, "avatar_3_beard2_26", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			// Beard2 indexes 27 to 30 use the pair {96, 116}. Index 31 below goes back to {74,
			// 94}.
			_dataArray.Add(new AvatarElementsItem(1892u, 3, EAvatarElementsType.Beard2, 27, 0, 1f, new float[2], false, 6, "avatar_3_beard2_27", new short[2]
			{
				96,
				116
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1893u, 3, EAvatarElementsType.Beard2, 28, 0, 1f, new float[2], false, 6, "avatar_3_beard2_28", new short[2]
			{
				96,
				116
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1894u, 3, EAvatarElementsType.Beard2, 29, 0, 1f, new float[2], false, 6, "avatar_3_beard2_29", new short[2]
			{
				96,
				116
			}, 0, false, null, -1, false, false, false));
			// Beard2 30 is the only row that combines the {96, 116} pair with the 0.6 float.
			_dataArray.Add(new AvatarElementsItem(1895u, 3, EAvatarElementsType.Beard2, 30, 0, 0.6f, new float[2], false, 6, "avatar_3_beard2_30", new short[2]
			{
				96,
				116
			}, 0, false, null, -1, false, false, false));
			_dataArray.Add(new AvatarElementsItem(1896u, 3, EAvatarElementsType.Beard2, 31, 0, 1f, new float[2], false, 6, "avatar_3_beard2_31", new short[2]
			{
				74,
				94
			}, 0, false, null, -1, false, false, false));
			// Hair1 rows start here with index 1, and the pair is {124, 164} for every hair row.
			// Indexes 1, 2 and 3 are the only rows in this method that pass true as the first of
			// the three trailing booleans; from index 4 on it is false. Their floats also step
			// down: 1, then 0.8, then 0.4 at index 3.
			_dataArray.Add(new AvatarElementsItem(1897u, 3, EAvatarElementsType.Hair1, 1, 0, 1f, new float[2], false, 6, "avatar_3_hair1_1", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, true, false, false));
			_dataArray.Add(new AvatarElementsItem(1898u, 3, EAvatarElementsType.Hair1, 2, 0, 0.8f, new float[2], false, 6, "avatar_3_hair1_2", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, true, false, false));
			_dataArray.Add(new AvatarElementsItem(1899u, 3, EAvatarElementsType.Hair1, 3, 0, 0.4f, new float[2], false, 6, "avatar_3_hair1_3", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, true, false, false));
			// Index 4 is the last Hair1 row built with the shorter constructor call. From index 5
			// on, each row adds a string array as a final argument.
			_dataArray.Add(new AvatarElementsItem(1900u, 3, EAvatarElementsType.Hair1, 4, 0, 1f, new float[2], false, 6, "avatar_3_hair1_4", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false));
			// The trailing array holds strings in pairs, a key followed by a path, here "bangs"
			// then "bangs/bangs_01". Most hair rows pass two strings; indexes 15 and 21 pass four.
			_dataArray.Add(new AvatarElementsItem(1901u, 3, EAvatarElementsType.Hair1, 5, 0, 1f, new float[2], false, 6, "avatar_3_hair1_5", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1902u, 3, EAvatarElementsType.Hair1, 6, 0, 1f, new float[2], false, 6, "avatar_3_hair1_6", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1903u, 3, EAvatarElementsType.Hair1, 7, 0, 1f, new float[2], false, 6, "avatar_3_hair1_7", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1904u, 3, EAvatarElementsType.Hair1, 8, 0, 1f, new float[2], false, 6, "avatar_3_hair1_8", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Indexes 9, 10, 19 and 20, plus the four-string rows 15 and 21, use bangs_02 in place
			// of bangs_01 under the same "bangs" key.
			_dataArray.Add(new AvatarElementsItem(1905u, 3, EAvatarElementsType.Hair1, 9, 0, 1f, new float[2], false, 6, "avatar_3_hair1_9", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(1906u, 3, EAvatarElementsType.Hair1, 10, 0, 1f, new float[2], false, 6, "avatar_3_hair1_10", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(1907u, 3, EAvatarElementsType.Hair1, 11, 0, 1f, new float[2], false, 6, "avatar_3_hair1_11", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1908u, 3, EAvatarElementsType.Hair1, 12, 0, 1f, new float[2], false, 6, "avatar_3_hair1_12", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1909u, 3, EAvatarElementsType.Hair1, 13, 0, 1f, new float[2], false, 6, "avatar_3_hair1_13", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1910u, 3, EAvatarElementsType.Hair1, 14, 0, 1f, new float[2], false, 6, "avatar_3_hair1_14", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Hair1 15 carries two pairs: the bangs pair, and a "hair_front" pair pointing at
			// "hair/hair_10". It is also the only Hair1 row here that is followed by a part row.
			_dataArray.Add(new AvatarElementsItem(1911u, 3, EAvatarElementsType.Hair1, 15, 0, 1f, new float[2], false, 6, "avatar_3_hair1_15", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[4] { "bangs", "bangs/bangs_02", "hair_front", "hair/hair_10" }));
			// Hair1Part passes 4 as the ninth argument where Hair1 rows pass 6. It passes 15 as
			// the twelfth, matching the index of avatar_3_hair1_15 just above, which is the same
			// back reference the mouth part rows use.
			_dataArray.Add(new AvatarElementsItem(1912u, 3, EAvatarElementsType.Hair1Part, 1, 0, 1f, new float[2], false, 4, "avatar_3_hair1_15_part_1", new short[2]
			{
				124,
				164
			}, 15, false, null, -1, false, false, false));
			// After the part row, the Hair1 index resumes at 16. The part row takes an id but not
			// a Hair1 index.
			_dataArray.Add(new AvatarElementsItem(1913u, 3, EAvatarElementsType.Hair1, 16, 0, 1f, new float[2], false, 6, "avatar_3_hair1_16", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1914u, 3, EAvatarElementsType.Hair1, 17, 0, 1f, new float[2], false, 6, "avatar_3_hair1_17", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			_dataArray.Add(new AvatarElementsItem(1915u, 3, EAvatarElementsType.Hair1, 18, 0, 1f, new float[2], false, 6, "avatar_3_hair1_18", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_01" }));
			// Indexes 19 and 20 both use bangs_02, with the default float of 1.
			_dataArray.Add(new AvatarElementsItem(1916u, 3, EAvatarElementsType.Hair1, 19, 0, 1f, new float[2], false, 6, "avatar_3_hair1_19", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			_dataArray.Add(new AvatarElementsItem(1917u, 3, EAvatarElementsType.Hair1, 20, 0, 1f, new float[2], false, 6, "avatar_3_hair1_20", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[2] { "bangs", "bangs/bangs_02" }));
			// Last row, id 1918 and Hair1 index 21, with a float of 0.8 and a four-string array
			// whose second pair points at "hair/hair_11". A row appended after it continues the
			// run with id 1919.
			_dataArray.Add(new AvatarElementsItem(1918u, 3, EAvatarElementsType.Hair1, 21, 0, 0.8f, new float[2], false, 6, "avatar_3_hair1_21", new short[2]
			{
				124,
				164
			}, 0, false, null, -1, false, false, false, new string[4] { "bangs", "bangs/bangs_02", "hair_front", "hair/hair_11" }));
		}
	}
}
