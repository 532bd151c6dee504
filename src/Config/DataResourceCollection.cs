/*
 * Builds a fixed in-memory table of nineteen ResourceCollectionItem rows and serves lookups over
 * it. Init allocates the list, then CreateItems0 appends rows 0 through 18 in order, so each row's
 * position equals its TemplateId; the indexers and GetItem rely on that. The shared Instance
 * starts with no list, so Init must run before any lookup, count or enumeration. Each row has
 * seven slots, and ItemIdList[i], MaxAddGrade[i] and GradeUpOdds[i] line up by index, with -1 in
 * the same positions across all three.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;


namespace Config
{
	/// <summary>
	/// One record per resource template. The constructor stores the given list and arrays as they
	/// are, so the readonly fields block reassignment but anyone holding those references can still
	/// change their contents.
	/// </summary>
	[System.Serializable]
	public class ResourceCollectionItem
	{
		public readonly short TemplateId; // 资源ID
		/// <summary>
		/// Every row built here has seven entries in this list, and slot i lines up with
		/// MaxAddGrade[i] and GradeUpOdds[i].
		/// </summary>
		public readonly List<ShortList> ItemIdList; // 道具ID列表
		public readonly sbyte[] MaxAddGrade; // 上限增加品级
		public readonly sbyte[] GradeUpOdds; // 升品概率
		
		/// <summary>
		/// The arguments map in order to TemplateId, ItemIdList, MaxAddGrade and GradeUpOdds; none
		/// are checked for null or length.
		/// </summary>
		public ResourceCollectionItem(short arg0, List<ShortList> arg1, sbyte[] arg2, sbyte[] arg3)
		{
			TemplateId = arg0;
			ItemIdList = arg1;
			MaxAddGrade = arg2;
			GradeUpOdds = arg3;
		}
	}

	/// <summary>
	/// Holds the rows in _dataArray and exposes them by position, by a bounds-checked lookup, and
	/// by enumeration or callback iteration.
	/// </summary>
	[System.Serializable]
	public class ResourceCollection : IEnumerable<ResourceCollectionItem>, Config.Common.IConfigData
	{
		/// <summary>
		/// Appends rows 0 through 18 in ascending id order. Inserting, removing or reordering a
		/// block would move later rows away from the position matching their TemplateId and break
		/// index lookups.
		/// </summary>
		private void CreateItems0()
		{
			{var itemConf = _dataArray; // 无
			// Row 0 has -1 in all seven slots of every field.
			var itemId = 0; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			var maxAddGrade = new sbyte[]{-1, -1, -1, -1, -1, -1, -1}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{-1, -1, -1, -1, -1, -1, -1}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 1; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			// Row 1 fills only slot 0, with four item ids, a grade increase of 5 and odds of 20.
			// Rows 2 to 5 follow the same pattern, moving the single filled slot to index 1, 2, 3
			// and 4 in turn.
			itemIdList.Add(new ShortList(new short[]{56, 63, 70, 77}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			var maxAddGrade = new sbyte[]{5, -1, -1, -1, -1, -1, -1}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{20, -1, -1, -1, -1, -1, -1}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 2; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{0, 7}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			var maxAddGrade = new sbyte[]{-1, 5, -1, -1, -1, -1, -1}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{-1, 20, -1, -1, -1, -1, -1}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 3; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{14, 21}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			var maxAddGrade = new sbyte[]{-1, -1, 5, -1, -1, -1, -1}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{-1, -1, 20, -1, -1, -1, -1}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 4; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{28, 35}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			var maxAddGrade = new sbyte[]{-1, -1, -1, 5, -1, -1, -1}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{-1, -1, -1, 20, -1, -1, -1}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 5; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{42, 49}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			var maxAddGrade = new sbyte[]{-1, -1, -1, -1, 5, -1, -1}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{-1, -1, -1, -1, 20, -1, -1}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 6; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			itemIdList.Add(new ShortList(new short[]{-1}));
			// Row 6 fills only slots 5 and 6. Slot 5 lists 24 ids stepping by 4 from 140 to 232
			// with a grade increase of 2; slot 6 lists six ids stepping by 7 from 236 to 271 with
			// an increase of 5. Both slots have odds of 20.
			itemIdList.Add(new ShortList(new short[]{140, 144, 148, 152, 156, 160, 164, 168, 172, 176, 180, 184, 188, 192, 196, 200, 204, 208, 212, 216, 220, 224, 228, 232}));
			itemIdList.Add(new ShortList(new short[]{236, 243, 250, 257, 264, 271}));
			var maxAddGrade = new sbyte[]{-1, -1, -1, -1, -1, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{-1, -1, -1, -1, -1, 20, 20}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 7; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			// Rows 7 to 12 share identical item lists and MaxAddGrade and differ only in
			// GradeUpOdds. Row 7 sets slot 0 to 30 and leaves the rest at 10, row 8 does the same
			// for slot 1, and so on through row 11 at slot 4.
			itemIdList.Add(new ShortList(new short[]{63, 70}));
			itemIdList.Add(new ShortList(new short[]{7}));
			itemIdList.Add(new ShortList(new short[]{21}));
			itemIdList.Add(new ShortList(new short[]{35}));
			itemIdList.Add(new ShortList(new short[]{49}));
			// This slot 5 list is a 12-id subset of row 6's slot 5, and slot 6 takes three of row
			// 6's six slot 6 ids.
			itemIdList.Add(new ShortList(new short[]{140, 144, 148, 152, 176, 180, 184, 188, 208, 212, 220, 232}));
			itemIdList.Add(new ShortList(new short[]{243, 250, 271}));
			// From row 7 onward every slot is filled, so no -1 appears in these arrays. Slot 5
			// keeps the smaller increase of 2 seen in row 6.
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{30, 10, 10, 10, 10, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 8; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{63, 70}));
			itemIdList.Add(new ShortList(new short[]{7}));
			itemIdList.Add(new ShortList(new short[]{21}));
			itemIdList.Add(new ShortList(new short[]{35}));
			itemIdList.Add(new ShortList(new short[]{49}));
			itemIdList.Add(new ShortList(new short[]{140, 144, 148, 152, 176, 180, 184, 188, 208, 212, 220, 232}));
			itemIdList.Add(new ShortList(new short[]{243, 250, 271}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{10, 30, 10, 10, 10, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 9; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{63, 70}));
			itemIdList.Add(new ShortList(new short[]{7}));
			itemIdList.Add(new ShortList(new short[]{21}));
			itemIdList.Add(new ShortList(new short[]{35}));
			itemIdList.Add(new ShortList(new short[]{49}));
			itemIdList.Add(new ShortList(new short[]{140, 144, 148, 152, 176, 180, 184, 188, 208, 212, 220, 232}));
			itemIdList.Add(new ShortList(new short[]{243, 250, 271}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{10, 10, 30, 10, 10, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 10; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{63, 70}));
			itemIdList.Add(new ShortList(new short[]{7}));
			itemIdList.Add(new ShortList(new short[]{21}));
			itemIdList.Add(new ShortList(new short[]{35}));
			itemIdList.Add(new ShortList(new short[]{49}));
			itemIdList.Add(new ShortList(new short[]{140, 144, 148, 152, 176, 180, 184, 188, 208, 212, 220, 232}));
			itemIdList.Add(new ShortList(new short[]{243, 250, 271}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{10, 10, 10, 30, 10, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 11; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{63, 70}));
			itemIdList.Add(new ShortList(new short[]{7}));
			itemIdList.Add(new ShortList(new short[]{21}));
			itemIdList.Add(new ShortList(new short[]{35}));
			itemIdList.Add(new ShortList(new short[]{49}));
			itemIdList.Add(new ShortList(new short[]{140, 144, 148, 152, 176, 180, 184, 188, 208, 212, 220, 232}));
			itemIdList.Add(new ShortList(new short[]{243, 250, 271}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{10, 10, 10, 10, 30, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 12; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{63, 70}));
			itemIdList.Add(new ShortList(new short[]{7}));
			itemIdList.Add(new ShortList(new short[]{21}));
			itemIdList.Add(new ShortList(new short[]{35}));
			itemIdList.Add(new ShortList(new short[]{49}));
			itemIdList.Add(new ShortList(new short[]{140, 144, 148, 152, 176, 180, 184, 188, 208, 212, 220, 232}));
			itemIdList.Add(new ShortList(new short[]{243, 250, 271}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			// Row 12 is the only row in its group that raises two slots, 5 and 6, to 30.
			var gradeUpOdds = new sbyte[]{10, 10, 10, 10, 10, 30, 30}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 13; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			// Rows 13 to 18 repeat the pattern of rows 7 to 12 with the other half of each id set.
			// Slot 0 uses 56 and 77, and slots 1 to 4 use 0, 14, 28 and 42, which are the ids from
			// rows 1 to 5 that rows 7 to 12 leave out.
			itemIdList.Add(new ShortList(new short[]{56, 77}));
			itemIdList.Add(new ShortList(new short[1]{0}));
			itemIdList.Add(new ShortList(new short[]{14}));
			itemIdList.Add(new ShortList(new short[]{28}));
			itemIdList.Add(new ShortList(new short[]{42}));
			// Slots 5 and 6 likewise take the row 6 ids that rows 7 to 12 do not use, so the two
			// groups together cover all 24 and all 6.
			itemIdList.Add(new ShortList(new short[]{156, 160, 164, 168, 172, 192, 196, 200, 204, 216, 224, 228}));
			itemIdList.Add(new ShortList(new short[]{236, 257, 264}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			// As in rows 7 to 12, the 30 moves one slot along in each following row, ending with
			// row 18 at slots 5 and 6.
			var gradeUpOdds = new sbyte[]{30, 10, 10, 10, 10, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 14; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{56, 77}));
			itemIdList.Add(new ShortList(new short[1]{0}));
			itemIdList.Add(new ShortList(new short[]{14}));
			itemIdList.Add(new ShortList(new short[]{28}));
			itemIdList.Add(new ShortList(new short[]{42}));
			itemIdList.Add(new ShortList(new short[]{156, 160, 164, 168, 172, 192, 196, 200, 204, 216, 224, 228}));
			itemIdList.Add(new ShortList(new short[]{236, 257, 264}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{10, 30, 10, 10, 10, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 15; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{56, 77}));
			itemIdList.Add(new ShortList(new short[1]{0}));
			itemIdList.Add(new ShortList(new short[]{14}));
			itemIdList.Add(new ShortList(new short[]{28}));
			itemIdList.Add(new ShortList(new short[]{42}));
			itemIdList.Add(new ShortList(new short[]{156, 160, 164, 168, 172, 192, 196, 200, 204, 216, 224, 228}));
			itemIdList.Add(new ShortList(new short[]{236, 257, 264}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{10, 10, 30, 10, 10, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 16; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{56, 77}));
			itemIdList.Add(new ShortList(new short[1]{0}));
			itemIdList.Add(new ShortList(new short[]{14}));
			itemIdList.Add(new ShortList(new short[]{28}));
			itemIdList.Add(new ShortList(new short[]{42}));
			itemIdList.Add(new ShortList(new short[]{156, 160, 164, 168, 172, 192, 196, 200, 204, 216, 224, 228}));
			itemIdList.Add(new ShortList(new short[]{236, 257, 264}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{10, 10, 10, 30, 10, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 17; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{56, 77}));
			itemIdList.Add(new ShortList(new short[1]{0}));
			itemIdList.Add(new ShortList(new short[]{14}));
			itemIdList.Add(new ShortList(new short[]{28}));
			itemIdList.Add(new ShortList(new short[]{42}));
			itemIdList.Add(new ShortList(new short[]{156, 160, 164, 168, 172, 192, 196, 200, 204, 216, 224, 228}));
			itemIdList.Add(new ShortList(new short[]{236, 257, 264}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{10, 10, 10, 10, 30, 10, 10}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
			{var itemConf = _dataArray;
			var itemId = 18; // 资源ID
			var itemIdList = new List<ShortList>(); // 道具ID列表
			itemIdList.Add(new ShortList(new short[]{56, 77}));
			itemIdList.Add(new ShortList(new short[1]{0}));
			itemIdList.Add(new ShortList(new short[]{14}));
			itemIdList.Add(new ShortList(new short[]{28}));
			itemIdList.Add(new ShortList(new short[]{42}));
			itemIdList.Add(new ShortList(new short[]{156, 160, 164, 168, 172, 192, 196, 200, 204, 216, 224, 228}));
			itemIdList.Add(new ShortList(new short[]{236, 257, 264}));
			var maxAddGrade = new sbyte[]{5, 5, 5, 5, 5, 2, 5}; // 上限增加品级
			var gradeUpOdds = new sbyte[]{10, 10, 10, 10, 10, 30, 30}; // 升品概率
			itemConf.Add(new ResourceCollectionItem((short)itemId, itemIdList, maxAddGrade, gradeUpOdds));}
		}
		
		public void Init()
		{
			// Capacity 19 matches the number of rows CreateItems0 appends, so the list does not
			// grow while it is being filled. Calling Init again discards the previous list and
			// rebuilds every row.
			_dataArray = new List<ResourceCollectionItem>(19);
			CreateItems0();
		}
		
		/// <summary>
		/// Looks up by list position, which equals TemplateId only because rows are added in id
		/// order. An id outside 0 to Count-1 throws ArgumentOutOfRangeException from List instead
		/// of returning null.
		/// </summary>
		public ResourceCollectionItem this[short id]
		{
			get { return _dataArray[id]; }
		}
		/// <summary>
		/// Performs the same positional lookup for int ids, so callers need no cast to short.
		/// </summary>
		public ResourceCollectionItem this[int id]
		{
			get { return _dataArray[id]; }
		}
		/// <summary>
		/// Bounds-checked lookup. With 19 rows, ids 0 to 18 return their row, and values such as -1
		/// or 19 return null.
		/// </summary>
		public ResourceCollectionItem GetItem(short id)
		{
			if (id >= 0 && id < _dataArray.Count)
				return _dataArray[id];
			return null;
		}

		/// <summary>
		/// Returns the TemplateIds in list order and skips null entries. CreateItems0 adds no null
		/// entries, so after Init this yields 0 through 18.
		/// </summary>
		public List<short> GetAllKeys()
		{
			return _dataArray.Where(item=>item != null).Select(item=>item.TemplateId).ToList();
		}
		
		/// <summary>
		/// Counts list entries, including any null ones.
		/// </summary>
		public int Count
		{
			get { return _dataArray.Count; }
		}
		
		/// <summary>
		/// Calls iterateFunc on each non-null row in list order and stops at the first call that
		/// returns false. A null callback makes it return without doing anything.
		/// </summary>
		public void Iterate(Func<ResourceCollectionItem, bool> iterateFunc)
        {
	        if (iterateFunc == null)
		        return;
		    
            foreach (var item in _dataArray)
            {
            	if (item == null)
            	    continue;
                if (!iterateFunc(item))
                    break;
            }
        }

		/// <summary>
		/// These are explicit interface implementations, reached through foreach or a cast. Unlike
		/// Iterate and GetAllKeys, they also yield null entries.
		/// </summary>
		IEnumerator<ResourceCollectionItem> IEnumerable<ResourceCollectionItem>.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
		
		/// <summary>
		/// Stays null until Init runs, and members that read it before then throw
		/// NullReferenceException.
		/// </summary>
		private List<ResourceCollectionItem> _dataArray = null;
		/// <summary>
		/// Shared instance that holds no rows until Init is called on it.
		/// </summary>
		public static ResourceCollection Instance = new ResourceCollection();
	}
}
