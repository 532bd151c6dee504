/*
 * Builds a fixed in-memory table of 182 records and serves lookups against it. Each record pairs a
 * template id with two localized strings, an icon string and a list of short ids. The shared
 * Instance starts empty, so Init must run before any other member is used. Init allocates the list
 * and fills it by calling the two filler methods in order, which leaves each record at the list
 * position equal to its TemplateId. After that, lookups go through the throwing indexers or the
 * null-returning GetItem, and walks go through Iterate or the enumerators, all over the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config.Common;

namespace Config
{
	/// <summary>
	/// One row of the table. The fields are readonly, so the references cannot be reassigned after
	/// construction, but the list held in MakeItemSubTypes is the caller's own instance and can
	/// still be changed through it.
	/// </summary>
	[Serializable]
	public class MakeItemTypeItem
	{
		/// <summary>
		/// Holds the same number as the record's index in MakeItemType's list, because the filler
		/// methods add records in ascending TemplateId order starting at 0.
		/// </summary>
		public readonly short TemplateId;
		/// <summary>
		/// Text resolved from the "MakeItemType_language" table using the integer key passed as
		/// name. For example, record 4 passes key 5, so Name holds whatever that table returns for
		/// 5.
		/// </summary>
		public readonly string Name;
		/// <summary>
		/// Resolved from the same table as Name. Many records share one key here, which groups
		/// them: records 8 through 13 all pass typeName 12, so they all carry the same text.
		/// </summary>
		public readonly string TypeName;
		/// <summary>
		/// Every record built in this file passes null here.
		/// </summary>
		public readonly string Icon;
		/// <summary>
		/// Stored as passed, without a copy. The lists in this file hold between one and seven ids.
		/// </summary>
		public readonly List<short> MakeItemSubTypes;
		
		/// <summary>
		/// The two int arguments are lookup keys, not text. Both lookups happen once, here, and the
		/// results are stored, so Name and TypeName are never looked up again for this object.
		/// </summary>
		public MakeItemTypeItem(short templateId, int name, int typeName, string icon, List<short> makeItemSubTypes)
		{
			TemplateId = templateId;
			Name = LocalStringManager.GetConfig("MakeItemType_language", name);
			TypeName = LocalStringManager.GetConfig("MakeItemType_language", typeName);
			Icon = icon;
			MakeItemSubTypes = makeItemSubTypes;
		}
	}
	
	[Serializable]
	public class MakeItemType: IEnumerable<MakeItemTypeItem>, Config.Common.IConfigData
	{
		/// <summary>
		/// Replaces any existing list with a fresh one, so calling it again rebuilds all 182
		/// records and re-runs every string lookup. CreateItems0 must run before CreateItems1,
		/// because the second method appends ids 101 and up and relies on 0–100 already sitting at
		/// indexes 0–100.
		/// </summary>
		public void Init()
		{
			// The capacity of 182 matches exactly the 101 records added by CreateItems0 plus the
			// 81 added by CreateItems1, so the list never has to grow while it is being filled.
			_dataArray = new List<MakeItemTypeItem>(182);
			CreateItems0();
			CreateItems1();
		}
		
		/// <summary>
		/// A static, writable field that is constructed with _dataArray still null. Count, GetItem,
		/// the indexers, GetAllKeys, the enumerators and Iterate (once it has a non-null callback)
		/// all dereference the list and throw NullReferenceException until Init has run.
		/// </summary>
		public static MakeItemType Instance = new MakeItemType();
		
		/// <summary>
		/// Null until Init runs. After Init, the index of each element equals its TemplateId.
		/// </summary>
		List<MakeItemTypeItem> _dataArray = null;
		/// <summary>
		/// Indexes the list directly, with no check. A negative id or an id of 182 or more throws
		/// ArgumentOutOfRangeException, unlike GetItem.
		/// </summary>
		public MakeItemTypeItem this[short id] => _dataArray[id];
		/// <summary>
		/// Same as the short indexer; it lets callers pass an int without a cast.
		/// </summary>
		public MakeItemTypeItem this[int id] => _dataArray[id];
		/// <summary>
		/// Bounds-checked lookup. GetItem(181) returns the last record, while GetItem(182) or
		/// GetItem(-1) returns null instead of throwing.
		/// </summary>
		public MakeItemTypeItem GetItem(short id)
		{
			if (id >= 0 && id < _dataArray.Count)
				return _dataArray[id];
			else
				return null;
		}
		
		/// <summary>
		/// Skips null slots and returns a new list of TemplateIds in list order. The filler methods
		/// add no nulls, so after Init this gives 0 through 181.
		/// </summary>
		public List<short> GetAllKeys()
		{
			return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
		}
		/// <summary>
		/// Returns 182 after Init.
		/// </summary>
		public int Count => _dataArray.Count;
		
		/// <summary>
		/// Adds TemplateIds 0 through 100. Name keys mostly rise by one per record, and the
		/// TypeName key repeats across each run of related records. Up to id 31, each record's
		/// single sub id equals its own id.
		/// </summary>
		void CreateItems0()
		{
			_dataArray.Add(new MakeItemTypeItem(0, 0, 1, null, new List<short>(){0}));
			_dataArray.Add(new MakeItemTypeItem(1, 2, 2, null, new List<short>(){1}));
			_dataArray.Add(new MakeItemTypeItem(2, 3, 3, null, new List<short>(){2}));
			_dataArray.Add(new MakeItemTypeItem(3, 4, 4, null, new List<short>(){3}));
			_dataArray.Add(new MakeItemTypeItem(4, 5, 6, null, new List<short>(){4}));
			_dataArray.Add(new MakeItemTypeItem(5, 7, 6, null, new List<short>(){5}));
			_dataArray.Add(new MakeItemTypeItem(6, 8, 9, null, new List<short>(){6}));
			_dataArray.Add(new MakeItemTypeItem(7, 10, 9, null, new List<short>(){7}));
			_dataArray.Add(new MakeItemTypeItem(8, 11, 12, null, new List<short>(){8}));
			_dataArray.Add(new MakeItemTypeItem(9, 13, 12, null, new List<short>(){9}));
			_dataArray.Add(new MakeItemTypeItem(10, 14, 12, null, new List<short>(){10}));
			_dataArray.Add(new MakeItemTypeItem(11, 15, 12, null, new List<short>(){11}));
			_dataArray.Add(new MakeItemTypeItem(12, 16, 12, null, new List<short>(){12}));
			_dataArray.Add(new MakeItemTypeItem(13, 17, 12, null, new List<short>(){13}));
			_dataArray.Add(new MakeItemTypeItem(14, 18, 19, null, new List<short>(){14}));
			_dataArray.Add(new MakeItemTypeItem(15, 20, 19, null, new List<short>(){15}));
			_dataArray.Add(new MakeItemTypeItem(16, 21, 19, null, new List<short>(){16}));
			_dataArray.Add(new MakeItemTypeItem(17, 22, 19, null, new List<short>(){17}));
			_dataArray.Add(new MakeItemTypeItem(18, 23, 19, null, new List<short>(){18}));
			_dataArray.Add(new MakeItemTypeItem(19, 24, 19, null, new List<short>(){19}));
			_dataArray.Add(new MakeItemTypeItem(20, 25, 26, null, new List<short>(){20}));
			_dataArray.Add(new MakeItemTypeItem(21, 27, 26, null, new List<short>(){21}));
			_dataArray.Add(new MakeItemTypeItem(22, 28, 26, null, new List<short>(){22}));
			_dataArray.Add(new MakeItemTypeItem(23, 29, 26, null, new List<short>(){23}));
			_dataArray.Add(new MakeItemTypeItem(24, 30, 26, null, new List<short>(){24}));
			_dataArray.Add(new MakeItemTypeItem(25, 31, 26, null, new List<short>(){25}));
			_dataArray.Add(new MakeItemTypeItem(26, 32, 33, null, new List<short>(){26}));
			_dataArray.Add(new MakeItemTypeItem(27, 34, 33, null, new List<short>(){27}));
			_dataArray.Add(new MakeItemTypeItem(28, 35, 33, null, new List<short>(){28}));
			_dataArray.Add(new MakeItemTypeItem(29, 36, 33, null, new List<short>(){29}));
			_dataArray.Add(new MakeItemTypeItem(30, 37, 33, null, new List<short>(){30}));
			_dataArray.Add(new MakeItemTypeItem(31, 38, 33, null, new List<short>(){31}));
			// This is the first record with two sub ids. It takes 32 and 33, so every later sub id
			// in this method is offset from its TemplateId; for example, record 33 gets 34.
			_dataArray.Add(new MakeItemTypeItem(32, 39, 40, null, new List<short>(){32, 33}));
			_dataArray.Add(new MakeItemTypeItem(33, 41, 40, null, new List<short>(){34}));
			_dataArray.Add(new MakeItemTypeItem(34, 42, 40, null, new List<short>(){35}));
			_dataArray.Add(new MakeItemTypeItem(35, 43, 40, null, new List<short>(){36, 37}));
			_dataArray.Add(new MakeItemTypeItem(36, 44, 40, null, new List<short>(){38, 39}));
			_dataArray.Add(new MakeItemTypeItem(37, 45, 40, null, new List<short>(){40}));
			_dataArray.Add(new MakeItemTypeItem(38, 46, 40, null, new List<short>(){41}));
			_dataArray.Add(new MakeItemTypeItem(39, 47, 40, null, new List<short>(){42, 43}));
			_dataArray.Add(new MakeItemTypeItem(40, 48, 49, null, new List<short>(){44}));
			_dataArray.Add(new MakeItemTypeItem(41, 50, 49, null, new List<short>(){45}));
			_dataArray.Add(new MakeItemTypeItem(42, 51, 49, null, new List<short>(){46}));
			_dataArray.Add(new MakeItemTypeItem(43, 52, 49, null, new List<short>(){47}));
			_dataArray.Add(new MakeItemTypeItem(44, 53, 49, null, new List<short>(){48}));
			_dataArray.Add(new MakeItemTypeItem(45, 54, 49, null, new List<short>(){49}));
			_dataArray.Add(new MakeItemTypeItem(46, 55, 56, null, new List<short>(){50, 51, 52}));
			_dataArray.Add(new MakeItemTypeItem(47, 57, 56, null, new List<short>(){53}));
			_dataArray.Add(new MakeItemTypeItem(48, 58, 56, null, new List<short>(){54}));
			_dataArray.Add(new MakeItemTypeItem(49, 59, 56, null, new List<short>(){55, 56, 57}));
			_dataArray.Add(new MakeItemTypeItem(50, 60, 56, null, new List<short>(){58}));
			_dataArray.Add(new MakeItemTypeItem(51, 61, 56, null, new List<short>(){59}));
			_dataArray.Add(new MakeItemTypeItem(52, 62, 63, null, new List<short>(){60, 61, 62}));
			_dataArray.Add(new MakeItemTypeItem(53, 64, 63, null, new List<short>(){63}));
			_dataArray.Add(new MakeItemTypeItem(54, 65, 63, null, new List<short>(){64}));
			_dataArray.Add(new MakeItemTypeItem(55, 66, 63, null, new List<short>(){65, 66, 67}));
			_dataArray.Add(new MakeItemTypeItem(56, 67, 63, null, new List<short>(){68}));
			_dataArray.Add(new MakeItemTypeItem(57, 68, 63, null, new List<short>(){69}));
			_dataArray.Add(new MakeItemTypeItem(58, 69, 70, null, new List<short>(){70, 71}));
			_dataArray.Add(new MakeItemTypeItem(59, 71, 70, null, new List<short>(){72, 73}));
			_dataArray.Add(new MakeItemTypeItem(60, 72, 70, null, new List<short>(){74}));
			_dataArray.Add(new MakeItemTypeItem(61, 73, 70, null, new List<short>(){75, 76}));
			_dataArray.Add(new MakeItemTypeItem(62, 74, 70, null, new List<short>(){77, 78}));
			_dataArray.Add(new MakeItemTypeItem(63, 75, 70, null, new List<short>(){79}));
			_dataArray.Add(new MakeItemTypeItem(64, 76, 77, null, new List<short>(){80}));
			_dataArray.Add(new MakeItemTypeItem(65, 78, 77, null, new List<short>(){81}));
			_dataArray.Add(new MakeItemTypeItem(66, 79, 77, null, new List<short>(){82}));
			_dataArray.Add(new MakeItemTypeItem(67, 80, 77, null, new List<short>(){83}));
			_dataArray.Add(new MakeItemTypeItem(68, 81, 77, null, new List<short>(){84}));
			_dataArray.Add(new MakeItemTypeItem(69, 82, 77, null, new List<short>(){85}));
			_dataArray.Add(new MakeItemTypeItem(70, 83, 84, null, new List<short>(){86}));
			_dataArray.Add(new MakeItemTypeItem(71, 85, 84, null, new List<short>(){87}));
			_dataArray.Add(new MakeItemTypeItem(72, 86, 84, null, new List<short>(){88}));
			_dataArray.Add(new MakeItemTypeItem(73, 87, 84, null, new List<short>(){89}));
			_dataArray.Add(new MakeItemTypeItem(74, 88, 89, null, new List<short>(){90}));
			_dataArray.Add(new MakeItemTypeItem(75, 90, 89, null, new List<short>(){91}));
			_dataArray.Add(new MakeItemTypeItem(76, 91, 89, null, new List<short>(){92}));
			_dataArray.Add(new MakeItemTypeItem(77, 92, 89, null, new List<short>(){93}));
			_dataArray.Add(new MakeItemTypeItem(78, 93, 94, null, new List<short>(){94}));
			_dataArray.Add(new MakeItemTypeItem(79, 95, 94, null, new List<short>(){95, 96, 97}));
			// This record takes seven consecutive sub ids, 98 through 104, which pushes the next
			// record's first sub id up to 105.
			_dataArray.Add(new MakeItemTypeItem(80, 96, 94, null, new List<short>(){98, 99, 100, 101, 102, 103, 104}));
			_dataArray.Add(new MakeItemTypeItem(81, 97, 94, null, new List<short>(){105}));
			_dataArray.Add(new MakeItemTypeItem(82, 98, 94, null, new List<short>(){106}));
			_dataArray.Add(new MakeItemTypeItem(83, 99, 94, null, new List<short>(){107, 108, 109}));
			_dataArray.Add(new MakeItemTypeItem(84, 100, 94, null, new List<short>(){110, 111, 112, 113, 114, 115, 116}));
			_dataArray.Add(new MakeItemTypeItem(85, 101, 94, null, new List<short>(){117}));
			_dataArray.Add(new MakeItemTypeItem(86, 102, 103, null, new List<short>(){118}));
			_dataArray.Add(new MakeItemTypeItem(87, 104, 103, null, new List<short>(){119}));
			_dataArray.Add(new MakeItemTypeItem(88, 105, 103, null, new List<short>(){120}));
			_dataArray.Add(new MakeItemTypeItem(89, 106, 103, null, new List<short>(){121, 122, 123, 124}));
			_dataArray.Add(new MakeItemTypeItem(90, 107, 103, null, new List<short>(){125}));
			_dataArray.Add(new MakeItemTypeItem(91, 108, 103, null, new List<short>(){126}));
			_dataArray.Add(new MakeItemTypeItem(92, 109, 103, null, new List<short>(){127}));
			_dataArray.Add(new MakeItemTypeItem(93, 110, 103, null, new List<short>(){128, 129, 130, 131}));
			_dataArray.Add(new MakeItemTypeItem(94, 111, 112, null, new List<short>(){132}));
			_dataArray.Add(new MakeItemTypeItem(95, 113, 112, null, new List<short>(){133}));
			_dataArray.Add(new MakeItemTypeItem(96, 114, 112, null, new List<short>(){134}));
			_dataArray.Add(new MakeItemTypeItem(97, 115, 112, null, new List<short>(){135, 136, 137, 138}));
			_dataArray.Add(new MakeItemTypeItem(98, 116, 112, null, new List<short>(){139}));
			_dataArray.Add(new MakeItemTypeItem(99, 117, 112, null, new List<short>(){140}));
			_dataArray.Add(new MakeItemTypeItem(100, 118, 112, null, new List<short>(){141}));
		}
		
		/// <summary>
		/// Adds TemplateIds 101 through 181. It must run after CreateItems0, so that these records
		/// land at indexes 101–181 and the TemplateId-equals-index rule holds.
		/// </summary>
		void CreateItems1()
		{
			_dataArray.Add(new MakeItemTypeItem(101, 119, 112, null, new List<short>(){142, 143, 144, 145}));
			_dataArray.Add(new MakeItemTypeItem(102, 120, 121, null, new List<short>(){146, 147}));
			_dataArray.Add(new MakeItemTypeItem(103, 122, 121, null, new List<short>(){148}));
			_dataArray.Add(new MakeItemTypeItem(104, 123, 121, null, new List<short>(){149}));
			_dataArray.Add(new MakeItemTypeItem(105, 124, 121, null, new List<short>(){150, 151, 152, 153}));
			_dataArray.Add(new MakeItemTypeItem(106, 125, 121, null, new List<short>(){154, 155}));
			_dataArray.Add(new MakeItemTypeItem(107, 126, 121, null, new List<short>(){156}));
			_dataArray.Add(new MakeItemTypeItem(108, 127, 121, null, new List<short>(){157}));
			_dataArray.Add(new MakeItemTypeItem(109, 128, 121, null, new List<short>(){158, 159, 160, 161}));
			_dataArray.Add(new MakeItemTypeItem(110, 129, 130, null, new List<short>(){162}));
			_dataArray.Add(new MakeItemTypeItem(111, 131, 130, null, new List<short>(){163}));
			_dataArray.Add(new MakeItemTypeItem(112, 132, 130, null, new List<short>(){164}));
			_dataArray.Add(new MakeItemTypeItem(113, 133, 130, null, new List<short>(){165, 166, 167, 168}));
			_dataArray.Add(new MakeItemTypeItem(114, 134, 130, null, new List<short>(){169}));
			_dataArray.Add(new MakeItemTypeItem(115, 135, 130, null, new List<short>(){170}));
			_dataArray.Add(new MakeItemTypeItem(116, 136, 130, null, new List<short>(){171}));
			_dataArray.Add(new MakeItemTypeItem(117, 137, 130, null, new List<short>(){172, 173, 174, 175}));
			_dataArray.Add(new MakeItemTypeItem(118, 138, 139, null, new List<short>(){176}));
			_dataArray.Add(new MakeItemTypeItem(119, 140, 139, null, new List<short>(){177}));
			_dataArray.Add(new MakeItemTypeItem(120, 141, 142, null, new List<short>(){178}));
			_dataArray.Add(new MakeItemTypeItem(121, 143, 142, null, new List<short>(){179}));
			// Name and TypeName use the same key, 144, so both fields get identical text. The next
			// record does the same with key 145.
			_dataArray.Add(new MakeItemTypeItem(122, 144, 144, null, new List<short>(){180}));
			_dataArray.Add(new MakeItemTypeItem(123, 145, 145, null, new List<short>(){181}));
			_dataArray.Add(new MakeItemTypeItem(124, 146, 147, null, new List<short>(){182}));
			_dataArray.Add(new MakeItemTypeItem(125, 148, 147, null, new List<short>(){183}));
			_dataArray.Add(new MakeItemTypeItem(126, 149, 147, null, new List<short>(){184}));
			_dataArray.Add(new MakeItemTypeItem(127, 150, 147, null, new List<short>(){185}));
			_dataArray.Add(new MakeItemTypeItem(128, 151, 147, null, new List<short>(){186}));
			_dataArray.Add(new MakeItemTypeItem(129, 152, 147, null, new List<short>(){187}));
			_dataArray.Add(new MakeItemTypeItem(130, 153, 147, null, new List<short>(){188}));
			_dataArray.Add(new MakeItemTypeItem(131, 154, 147, null, new List<short>(){189}));
			_dataArray.Add(new MakeItemTypeItem(132, 155, 147, null, new List<short>(){190}));
			_dataArray.Add(new MakeItemTypeItem(133, 156, 147, null, new List<short>(){191}));
			_dataArray.Add(new MakeItemTypeItem(134, 157, 147, null, new List<short>(){192}));
			_dataArray.Add(new MakeItemTypeItem(135, 158, 147, null, new List<short>(){193}));
			_dataArray.Add(new MakeItemTypeItem(136, 159, 147, null, new List<short>(){194}));
			_dataArray.Add(new MakeItemTypeItem(137, 160, 147, null, new List<short>(){195}));
			_dataArray.Add(new MakeItemTypeItem(138, 161, 147, null, new List<short>(){196}));
			_dataArray.Add(new MakeItemTypeItem(139, 162, 147, null, new List<short>(){197}));
			_dataArray.Add(new MakeItemTypeItem(140, 163, 147, null, new List<short>(){198}));
			_dataArray.Add(new MakeItemTypeItem(141, 164, 147, null, new List<short>(){199}));
			_dataArray.Add(new MakeItemTypeItem(142, 165, 147, null, new List<short>(){200}));
			_dataArray.Add(new MakeItemTypeItem(143, 166, 147, null, new List<short>(){201}));
			_dataArray.Add(new MakeItemTypeItem(144, 167, 147, null, new List<short>(){202}));
			_dataArray.Add(new MakeItemTypeItem(145, 168, 147, null, new List<short>(){203}));
			_dataArray.Add(new MakeItemTypeItem(146, 169, 147, null, new List<short>(){204}));
			_dataArray.Add(new MakeItemTypeItem(147, 170, 147, null, new List<short>(){205}));
			_dataArray.Add(new MakeItemTypeItem(148, 171, 147, null, new List<short>(){206}));
			_dataArray.Add(new MakeItemTypeItem(149, 172, 147, null, new List<short>(){207}));
			_dataArray.Add(new MakeItemTypeItem(150, 173, 147, null, new List<short>(){208}));
			_dataArray.Add(new MakeItemTypeItem(151, 174, 147, null, new List<short>(){209}));
			_dataArray.Add(new MakeItemTypeItem(152, 175, 176, null, new List<short>(){210}));
			_dataArray.Add(new MakeItemTypeItem(153, 177, 176, null, new List<short>(){211}));
			_dataArray.Add(new MakeItemTypeItem(154, 178, 176, null, new List<short>(){212}));
			_dataArray.Add(new MakeItemTypeItem(155, 179, 176, null, new List<short>(){213}));
			_dataArray.Add(new MakeItemTypeItem(156, 180, 176, null, new List<short>(){214}));
			_dataArray.Add(new MakeItemTypeItem(157, 181, 176, null, new List<short>(){215}));
			// From here to id 181, each record gets two sub ids: the first is TemplateId + 58 and
			// the second is that value + 24. For example, 158 gets {216, 240} and 181 gets {239,
			// 263}.
			_dataArray.Add(new MakeItemTypeItem(158, 182, 176, null, new List<short>(){216, 240}));
			_dataArray.Add(new MakeItemTypeItem(159, 183, 176, null, new List<short>(){217, 241}));
			_dataArray.Add(new MakeItemTypeItem(160, 184, 176, null, new List<short>(){218, 242}));
			_dataArray.Add(new MakeItemTypeItem(161, 185, 176, null, new List<short>(){219, 243}));
			_dataArray.Add(new MakeItemTypeItem(162, 186, 176, null, new List<short>(){220, 244}));
			_dataArray.Add(new MakeItemTypeItem(163, 187, 176, null, new List<short>(){221, 245}));
			_dataArray.Add(new MakeItemTypeItem(164, 188, 176, null, new List<short>(){222, 246}));
			_dataArray.Add(new MakeItemTypeItem(165, 189, 176, null, new List<short>(){223, 247}));
			_dataArray.Add(new MakeItemTypeItem(166, 190, 176, null, new List<short>(){224, 248}));
			_dataArray.Add(new MakeItemTypeItem(167, 191, 176, null, new List<short>(){225, 249}));
			_dataArray.Add(new MakeItemTypeItem(168, 192, 176, null, new List<short>(){226, 250}));
			_dataArray.Add(new MakeItemTypeItem(169, 193, 176, null, new List<short>(){227, 251}));
			_dataArray.Add(new MakeItemTypeItem(170, 194, 176, null, new List<short>(){228, 252}));
			_dataArray.Add(new MakeItemTypeItem(171, 195, 176, null, new List<short>(){229, 253}));
			_dataArray.Add(new MakeItemTypeItem(172, 196, 176, null, new List<short>(){230, 254}));
			_dataArray.Add(new MakeItemTypeItem(173, 197, 176, null, new List<short>(){231, 255}));
			_dataArray.Add(new MakeItemTypeItem(174, 198, 176, null, new List<short>(){232, 256}));
			_dataArray.Add(new MakeItemTypeItem(175, 199, 176, null, new List<short>(){233, 257}));
			_dataArray.Add(new MakeItemTypeItem(176, 200, 176, null, new List<short>(){234, 258}));
			_dataArray.Add(new MakeItemTypeItem(177, 201, 176, null, new List<short>(){235, 259}));
			_dataArray.Add(new MakeItemTypeItem(178, 202, 176, null, new List<short>(){236, 260}));
			_dataArray.Add(new MakeItemTypeItem(179, 203, 176, null, new List<short>(){237, 261}));
			_dataArray.Add(new MakeItemTypeItem(180, 204, 176, null, new List<short>(){238, 262}));
			_dataArray.Add(new MakeItemTypeItem(181, 205, 176, null, new List<short>(){239, 263}));
		}
		
		
		/// <summary>
		/// Walks the list in index order, passing each non-null record to the callback, and stops
		/// as soon as the callback returns false. A null callback returns at once, without touching
		/// the list. For example, a callback that returns id &lt; 5 sees records 0 through 5 and
		/// then stops.
		/// </summary>
		public void Iterate(System.Func<MakeItemTypeItem, bool> iterateFunc)
		{
			// This check comes before the loop, so a null callback does nothing, even when Init
			// has not run.
			if (iterateFunc == null)
				return;
			foreach (var item in _dataArray)
			{
				// Null slots are skipped without reaching the callback. The shown fillers add
				// none, but the check keeps the walk going if one is present.
				if (item == null)
					continue;
				// False ends the whole walk; it does not just skip the current record.
				if (!iterateFunc(item))
					break;
			}
		}
		
		/// <summary>
		/// Hands out the list's own enumerator. Unlike Iterate, it does not skip null slots and
		/// cannot be stopped early by a return value. As with any List&lt;T&gt; enumerator,
		/// changing the list during the walk makes the next MoveNext throw
		/// InvalidOperationException.
		/// </summary>
		IEnumerator<MakeItemTypeItem> IEnumerable<MakeItemTypeItem>.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
		
		/// <summary>
		/// The non-generic path used by plain foreach over IEnumerable. It returns the same list
		/// enumerator as the generic version, so it behaves the same way.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
	}
}
