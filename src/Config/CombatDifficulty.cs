/*
 * Holds the combat difficulty table of four fixed rows of per-difficulty stat values. Init builds
 * the rows into a list, and callers read them through the shared Instance by index, GetItem, key
 * list or iteration. Init must run before any lookup, because the list starts null. Each row sits
 * at the list position equal to its TemplateId, so the indexers and GetItem find rows by id.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Config.Common;

namespace Config
{
	[Serializable]
	public class CombatDifficultyItem
	{
		public readonly byte TemplateId;
		public readonly string Name;
		public readonly short HitValues;
		public readonly short Penetrations;
		public readonly short AvoidValues;
		public readonly short PenetrationResists;
		public readonly GameData.Domains.Character.OuterAndInnerShorts RecoveryOfStanceAndBreath;
		public readonly short MoveSpeed;
		public readonly short RecoveryOfFlaw;
		public readonly short CastSpeed;
		public readonly short RecoveryOfBlockedAcupoint;
		public readonly short WeaponSwitchSpeed;
		public readonly short AttackSpeed;
		public readonly short InnerRatio;
		public readonly short RecoveryOfQiDisorder;
		public CombatDifficultyItem(byte arg0, int arg1, short arg2, short arg3, short arg4, short arg5, GameData.Domains.Character.OuterAndInnerShorts arg6, short arg7, short arg8, short arg9, short arg10, short arg11, short arg12, short arg13, short arg14)
		{
			TemplateId = arg0;
			// Name is looked up in the "CombatDifficulty_language" string table with arg1 as the
			// entry index, so that table must be loadable when Init runs.
			Name = LocalStringManager.GetConfig("CombatDifficulty_language", arg1);
			HitValues = arg2;
			Penetrations = arg3;
			AvoidValues = arg4;
			PenetrationResists = arg5;
			RecoveryOfStanceAndBreath = arg6;
			MoveSpeed = arg7;
			RecoveryOfFlaw = arg8;
			CastSpeed = arg9;
			RecoveryOfBlockedAcupoint = arg10;
			WeaponSwitchSpeed = arg11;
			AttackSpeed = arg12;
			InnerRatio = arg13;
			RecoveryOfQiDisorder = arg14;
		}
	}

	[Serializable]
	public class CombatDifficulty : IEnumerable<CombatDifficultyItem>, IConfigData
	{
		private void CreateItems0()
		{
			// Rows are added in TemplateId order so list position equals id. Row 0 uses 75 for hit
			// and avoid values but 50 for every other stat.
			_dataArray.Add(new CombatDifficultyItem(0, 0, 75, 50, 75, 50, new GameData.Domains.Character.OuterAndInnerShorts(50, 50), 50, 50, 50, 50, 50, 50, 50, 50));
			_dataArray.Add(new CombatDifficultyItem(1, 1, 100, 100, 100, 100, new GameData.Domains.Character.OuterAndInnerShorts(100, 100), 100, 100, 100, 100, 100, 100, 100, 100));
			_dataArray.Add(new CombatDifficultyItem(2, 2, 125, 125, 125, 125, new GameData.Domains.Character.OuterAndInnerShorts(125, 125), 125, 125, 125, 125, 125, 125, 125, 125));
			_dataArray.Add(new CombatDifficultyItem(3, 3, 150, 150, 150, 150, new GameData.Domains.Character.OuterAndInnerShorts(150, 150), 150, 150, 150, 150, 150, 150, 150, 150));
		}
		
		private List<CombatDifficultyItem> _dataArray = null;
		
		
		public static CombatDifficulty Instance = new CombatDifficulty();
		public void Init()
		{
			
			// Calling Init again replaces the list with a freshly built one rather than appending
			// duplicate rows.
			_dataArray = new List<CombatDifficultyItem>(4);
			CreateItems0();
		}
		
		public CombatDifficultyItem this[byte id]
		{
			// An id at or past Count throws from the list, unlike GetItem, which returns null.
			get => _dataArray[id];
		}
		public CombatDifficultyItem this[int id]
		{
			get => _dataArray[id];
		}
		public CombatDifficultyItem GetItem(byte id)
		{
			// Returns null for an id outside the table, for example GetItem(4) with four rows.
			if (id >= 0 && id < _dataArray.Count)
				return _dataArray[id];
			return null;
		}
		public List<byte> GetAllKeys()
		{
			// Gives the ids in list order, which is [0, 1, 2, 3] for the rows built by Init.
			return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
		}
		public int Count
		{
			get
			{
				return _dataArray.Count;
			}
		}
		public void Iterate(Func<CombatDifficultyItem, bool> iterateFunc)
		{
			if (iterateFunc == null)
				return;
			foreach (var data in _dataArray)
			{
				if (data == null)
				{
					continue;
				}
				// Iteration stops at the first row for which the callback returns false.
				if (!iterateFunc(data))
				{
					break;
				}
			}
		}
		IEnumerator<CombatDifficultyItem> IEnumerable<CombatDifficultyItem>.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
	}
}
