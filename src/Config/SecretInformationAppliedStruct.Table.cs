/*
 * Builds and serves a fixed table of SecretInformationAppliedStructItem records held in one
 * private list. Init allocates the list and runs CreateItems0 through CreateItems22 in order, each
 * appending hard-coded records, so a record's list position is set by call order and by its place
 * inside its method. The indexers and GetItem read that list by position, GetAllKeys and Iterate
 * scan it while skipping null entries, and the interface enumerators return the list's own
 * enumerator. Init has to run before any read, since the list field starts as null.
 */
using System;
using Config.Common;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


namespace Config
{
	public partial class SecretInformationAppliedStruct : IEnumerable<SecretInformationAppliedStructItem>, IConfigData
	{
		/// <summary>
		/// Appends the last six records, template ids 2222 to 2227, all in group 2181 with left
		/// role 6; each brace block scopes its own locals so the same names can repeat.
		/// </summary>
		private void CreateItems22()
		{
			{
				// Copies the reference to the shared field, so the Add below grows _dataArray
				// itself.
				List<SecretInformationAppliedStructItem> ___dataArray = _dataArray;
				short __templateId = 2222;
				short __groupId = 2181;
				short __rank = 20;
				short __order = 45;
				// Only this record carries five two-value information pairs and an order of 45;
				// the five later records use a single -1 list and an order of -1.
				List<ShortList> __information = (new List<ShortList>() { new ShortList(new short[] { 0,0,}), new ShortList(new short[] { 4,0,}), new ShortList(new short[] { 6,0,}), new ShortList(new short[] { 3,0,}), new ShortList(new short[] { 8,0,}) });
				List<ShortList> __complementInformation = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				sbyte __leftRole = 6;
				sbyte __rightRole = 1;
				short[] __pickedItemSubType = new short[] { 5,6,11, };
				// Durability is set only for this record; the others pass null in that constructor
				// slot.
				short[] __pickedItemDurability = new short[] { 15,16, };
				List<ShortList> __informationNPC = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				___dataArray.Add(new SecretInformationAppliedStructItem(__templateId, __groupId, __rank, __order, __information, __complementInformation, __leftRole, __rightRole, __pickedItemSubType, __pickedItemDurability, __informationNPC));
			}
			{
				List<SecretInformationAppliedStructItem> ___dataArray = _dataArray;
				short __templateId = 2223;
				short __groupId = 2181;
				short __rank = 10;
				short __order = -1;
				List<ShortList> __information = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				List<ShortList> __complementInformation = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				sbyte __leftRole = 6;
				sbyte __rightRole = 4;
				short[] __pickedItemSubType = new short[] { 3,4, };
				List<ShortList> __informationNPC = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				// null goes in the picked-item durability slot because this record declares no
				// durability array.
				___dataArray.Add(new SecretInformationAppliedStructItem(__templateId, __groupId, __rank, __order, __information, __complementInformation, __leftRole, __rightRole, __pickedItemSubType, null, __informationNPC));
			}
			{
				List<SecretInformationAppliedStructItem> ___dataArray = _dataArray;
				short __templateId = 2224;
				short __groupId = 2181;
				short __rank = 19;
				short __order = -1;
				List<ShortList> __information = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				List<ShortList> __complementInformation = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				sbyte __leftRole = 6;
				sbyte __rightRole = 2;
				short[] __pickedItemSubType = new short[] { 1,2, };
				List<ShortList> __informationNPC = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				___dataArray.Add(new SecretInformationAppliedStructItem(__templateId, __groupId, __rank, __order, __information, __complementInformation, __leftRole, __rightRole, __pickedItemSubType, null, __informationNPC));
			}
			{
				List<SecretInformationAppliedStructItem> ___dataArray = _dataArray;
				short __templateId = 2225;
				short __groupId = 2181;
				short __rank = 7;
				short __order = -1;
				List<ShortList> __information = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				List<ShortList> __complementInformation = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				sbyte __leftRole = 6;
				sbyte __rightRole = 3;
				short[] __pickedItemSubType = new short[] { 1,2, };
				List<ShortList> __informationNPC = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				___dataArray.Add(new SecretInformationAppliedStructItem(__templateId, __groupId, __rank, __order, __information, __complementInformation, __leftRole, __rightRole, __pickedItemSubType, null, __informationNPC));
			}
			{
				List<SecretInformationAppliedStructItem> ___dataArray = _dataArray;
				short __templateId = 2226;
				short __groupId = 2181;
				short __rank = 10;
				short __order = -1;
				List<ShortList> __information = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				List<ShortList> __complementInformation = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				sbyte __leftRole = 6;
				sbyte __rightRole = 5;
				short[] __pickedItemSubType = new short[] { 1,2, };
				List<ShortList> __informationNPC = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				___dataArray.Add(new SecretInformationAppliedStructItem(__templateId, __groupId, __rank, __order, __information, __complementInformation, __leftRole, __rightRole, __pickedItemSubType, null, __informationNPC));
			}
			{
				List<SecretInformationAppliedStructItem> ___dataArray = _dataArray;
				short __templateId = 2227;
				short __groupId = 2181;
				short __rank = 5;
				short __order = -1;
				List<ShortList> __information = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				List<ShortList> __complementInformation = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				sbyte __leftRole = 6;
				sbyte __rightRole = 6;
				short[] __pickedItemSubType = new short[] { 1,2, };
				List<ShortList> __informationNPC = (new List<ShortList>() { new ShortList(new short[] { -1,}) });
				___dataArray.Add(new SecretInformationAppliedStructItem(__templateId, __groupId, __rank, __order, __information, __complementInformation, __leftRole, __rightRole, __pickedItemSubType, null, __informationNPC));
			}
		}
		/// <summary>
		/// Builds a fresh list on every call, so calling again discards earlier records rather than
		/// duplicating them. The capacity 2228 is the last template id here plus one, which lets
		/// ids 0 to 2227 fit without the list regrowing.
		/// </summary>
		public void Init()
		{
			_dataArray = new List<SecretInformationAppliedStructItem>(2228);
			// Call order fixes list positions: swapping two of these calls would move their
			// records and break lookups by id.
			CreateItems0();
			CreateItems1();
			CreateItems2();
			CreateItems3();
			CreateItems4();
			CreateItems5();
			CreateItems6();
			CreateItems7();
			CreateItems8();
			CreateItems9();
			CreateItems10();
			CreateItems11();
			CreateItems12();
			CreateItems13();
			CreateItems14();
			CreateItems15();
			CreateItems16();
			CreateItems17();
			CreateItems18();
			CreateItems19();
			CreateItems20();
			CreateItems21();
			CreateItems22();
		}
		/// <summary>
		/// Created once when the type is first initialized; reads through it depend on Init having
		/// filled _dataArray.
		/// </summary>
		public static SecretInformationAppliedStruct Instance = new SecretInformationAppliedStruct();
		#region get property from index/id
		/// <summary>
		/// Treats id as a list position rather than searching TemplateId, so it returns the record
		/// with that id only while records sit in id order. An id outside 0 to Count-1 throws
		/// ArgumentOutOfRangeException instead of returning null. Example: this[2224] returns the
		/// third record added by CreateItems22 if the earlier calls added exactly 2222 records.
		/// </summary>
		public SecretInformationAppliedStructItem this[short id] { get { return _dataArray[id]; } }
		/// <summary>
		/// Same position lookup for int callers, with the same exception on a bad index.
		/// </summary>
		public SecretInformationAppliedStructItem this[int id] { get { return _dataArray[id]; } }
		public SecretInformationAppliedStructItem GetItem(short id)
		{
			// The range check makes this the non-throwing form: GetItem(-1) or GetItem(Count)
			// returns null.
			if (id >= 0 && id < _dataArray.Count)
				return _dataArray[id];
			else
				return null;
		}
		public List<short> GetAllKeys()
		{
			// Keys come from each record's TemplateId in list order, leaving out null slots, so
			// the result can be shorter than Count.
			return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
		}
		public int Count { get { return _dataArray.Count; } }
		#endregion
		#region get property by search
		public void Iterate(Func<SecretInformationAppliedStructItem, bool> iterateFunc)
		{
			// A null callback is ignored rather than throwing.
			if (iterateFunc == null)
				return;
			foreach (SecretInformationAppliedStructItem item in _dataArray)
			{
				if (item == null)
					continue;
				// Returning false from the callback stops the scan early; returning true moves on
				// to the next non-null record.
				if (iterateFunc(item) == false)
					break;
			}
		}
		#endregion

		/// <summary>
		/// Holds every record and stays null until Init assigns it, so reading through the
		/// indexers, GetItem, Count, GetAllKeys or the enumerators before then throws
		/// NullReferenceException.
		/// </summary>
		private List<SecretInformationAppliedStructItem> _dataArray = null;

		#region implementation of interfaces
		/// <summary>
		/// Enumerates the list directly, so unlike Iterate and GetAllKeys it also yields null
		/// slots.
		/// </summary>
		System.Collections.Generic.IEnumerator<SecretInformationAppliedStructItem> System.Collections.Generic.IEnumerable<SecretInformationAppliedStructItem>.GetEnumerator() { return _dataArray.GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return _dataArray.GetEnumerator(); }
		#endregion
	}
}
