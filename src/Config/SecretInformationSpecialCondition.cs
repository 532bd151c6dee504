/*
 * Holds a fixed table of 40 special-condition rows. Each row pairs a small id with a localized
 * name and a five-value short array. Init builds the list through CreateItems0, which adds rows in
 * id order so that each row's list position equals its TemplateId; every lookup below relies on
 * that. The shared Instance starts with no list, so Init must run before any indexer, GetItem,
 * Count, GetAllKeys, Iterate or enumeration is used. DefKey gives named constants for the ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;

namespace Config
{
    /// <summary>
    /// A row is set once in the constructor: the id, the looked-up name and the rate array.
    /// </summary>
    [Serializable]
    public class SecretInformationSpecialConditionItem
    {
        
        public readonly sbyte TemplateId; //模板Id
        
        public readonly string Name; //名字
        
        /// <summary>
        /// Every row built here has exactly five entries, and values may be negative, as in row 3
        /// with -10. readonly fixes only the array reference, so the elements stay shared with
        /// anyone holding the row.
        /// </summary>
        public readonly short[] RequestKeepSecretRate;
        
        /// <summary>
        /// arg1 is not stored. It is only the index used to fetch the localized Name, and it equals
        /// arg0 in every row added below.
        /// </summary>
        public SecretInformationSpecialConditionItem(sbyte arg0, int arg1, short[] arg2)
        {
			TemplateId = arg0;
			// The name is fetched once, at construction, and kept as a string, so a row shows a
			// different name only after Init builds new rows.
			Name = LocalStringManager.GetConfig("SecretInformationSpecialCondition_language", arg1);
			RequestKeepSecretRate = arg2;
        }
    }

    [Serializable]
    public class SecretInformationSpecialCondition : IEnumerable<SecretInformationSpecialConditionItem>, Config.Common.IConfigData
    {
        
        /// <summary>
        /// Rows are appended in order from 0 to 39. Inserting or reordering a row would break the
        /// position-equals-id rule that the indexers and GetItem depend on.
        /// </summary>
        private void CreateItems0()
        {
			_dataArray.Add(new SecretInformationSpecialConditionItem(0, 0, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(1, 1, new short[]{20, 10, 40, 30, 50}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(2, 2, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(3, 3, new short[]{0, 10, 20, -10, 30}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(4, 4, new short[]{30, 20, 40, 50, 60}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(5, 5, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(6, 6, new short[]{20, 10, 30, 0, 40}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(7, 7, new short[]{20, 0, 10, 0, 30}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(8, 8, new short[]{20, 0, 10, 0, 30}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(9, 9, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(10, 10, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(11, 11, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(12, 12, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(13, 13, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(14, 14, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(15, 15, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(16, 16, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(17, 17, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(18, 18, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(19, 19, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(20, 20, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(21, 21, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(22, 22, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(23, 23, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(24, 24, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(25, 25, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(26, 26, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(27, 27, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(28, 28, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(29, 29, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(30, 30, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(31, 31, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(32, 32, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(33, 33, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(34, 34, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(35, 35, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(36, 36, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(37, 37, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(38, 38, new short[]{0, 0, 0, 0, 0}));
			_dataArray.Add(new SecretInformationSpecialConditionItem(39, 39, new short[]{0, 0, 0, 0, 0}));
        }
        
        public void Init()
        {
            // The capacity of 40 matches the number of rows added, so the list does not grow. A
            // second call to Init discards the old list and builds new rows, including new name
            // lookups.
            _dataArray = new List<SecretInformationSpecialConditionItem>(40);
			CreateItems0();
        }
        
		/// <summary>
		/// Indexes the list directly, so an id outside 0..Count-1 throws
		/// ArgumentOutOfRangeException rather than returning null.
		/// </summary>
		public SecretInformationSpecialConditionItem this[sbyte id]
		{
			get
			{
				return _dataArray[id];
			}
		}
		
		/// <summary>
		/// Same as the sbyte indexer, for callers holding an int id.
		/// </summary>
		public SecretInformationSpecialConditionItem this[int id]
		{
			get
			{
				return _dataArray[id];
			}
		}

		/// <summary>
		/// Bounds-checked lookup: GetItem(-1) and GetItem(40) return null, while GetItem(8) returns
		/// the HasCouple row.
		/// </summary>
		public SecretInformationSpecialConditionItem GetItem(sbyte id)
		{
			if(id < 0 || id >= _dataArray.Count) return null;
			return _dataArray[id];
		}
		
		/// <summary>
		/// Null until Init runs. Every member below dereferences it, so using any of them before
		/// Init throws NullReferenceException.
		/// </summary>
		private List<SecretInformationSpecialConditionItem> _dataArray = null;
		
		/// <summary>
		/// Created without calling Init, so the shared instance holds no data until Init is called
		/// on it.
		/// </summary>
		public static SecretInformationSpecialCondition Instance = new SecretInformationSpecialCondition();
		
		public List<sbyte> GetAllKeys()
		{
			// Null entries are skipped, so the result can be shorter than Count. With the rows
			// built here, it is the ids 0 to 39 in order.
			return _dataArray.Where(item => item != null).Select(item => item.TemplateId).ToList();
		}
		
		public int Count
		{
			get
			{
				return _dataArray.Count;
			}
		}
		
		/// <summary>
		/// Visits rows in id order and stops as soon as iterateFunc returns false. A null callback
		/// does nothing, and null rows are skipped.
		/// </summary>
		public void Iterate(Func<SecretInformationSpecialConditionItem, bool> iterateFunc)
		{
			if(iterateFunc == null) return;
			foreach(SecretInformationSpecialConditionItem item in _dataArray)
			{
				if(item == null) continue;
				if(!iterateFunc(item)) break;
			}
		}
		
		/// <summary>
		/// Unlike Iterate, both enumerators return the list's own enumerator. Null entries would be
		/// yielded, and changing the list during a foreach throws InvalidOperationException.
		/// </summary>
		IEnumerator<SecretInformationSpecialConditionItem> IEnumerable<SecretInformationSpecialConditionItem>.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return _dataArray.GetEnumerator();
		}
		
		/// <summary>
		/// Named ids for the rows. Each constant equals the TemplateId and list position of its
		/// row: DefKey.TaiwuRob is 20, so Instance[DefKey.TaiwuRob] returns row 20.
		/// </summary>
		public static class DefKey
		{
			public const sbyte None = 0;
			public const sbyte SameSect = 1; //相同门派
			public const sbyte SectJustice = 2;
			public const sbyte SectBecomeEnemy = 3;
			public const sbyte ForbidMarriage = 4;
			public const sbyte IsPublished = 5;
			public const sbyte IsRevealed = 6; //已显露
			public const sbyte IsRevealedSingle = 7;
			public const sbyte HasCouple = 8; //秘密涉及角色拥有伴侣
			public const sbyte NotFame = 9;
			public const sbyte IsMonk = 10; //对方为僧人
			public const sbyte ForbidWine = 11;
			public const sbyte ForbidPoison = 12;
			public const sbyte ForbidItem = 13; //拥有不允许的装备
			public const sbyte HasLove = 14; //有喜欢倾向
			public const sbyte HasRelation = 15;
			public const sbyte IsKidnapped = 16;
			public const sbyte TaiwuFight = 17; //太吾想要干掉对手
			public const sbyte TaiwuSteal = 18;
			public const sbyte TaiwuScam = 19; //太吾想要欺诈对手
			public const sbyte TaiwuRob = 20; //太吾想要明抢对手
			public const sbyte TaiwuRescueEscape = 21; //太吾想要帮助NPC逃脱
			public const sbyte CharRescueEscape = 22;
			public const sbyte CompareCombatPoint = 23; //比较战斗值
			public const sbyte CharFight = 24;
			public const sbyte RefuseKeep = 25; //拒绝保密
			public const sbyte CharRescue = 26;
			public const sbyte CharWin = 27; //对方想要取胜
			public const sbyte CharJudge = 28;
			public const sbyte CharKidnap = 29;
			public const sbyte TaiwuEscape = 30;
			public const sbyte CharEscape = 31;
			public const sbyte StartFight = 32; //开始战斗
			public const sbyte StartLifeSkillCombat = 33; //开始生活技能对决
			public const sbyte ChooseRope = 34;
			public const sbyte KidnapWithRope = 35;
			public const sbyte CharAdore = 36; //NPC向太吾产生好感
			public const sbyte TaiwuAdore = 37; //太吾向NPC产生好感
			public const sbyte TaiwuDeleteInfomation = 38; //删除历史信息
			public const sbyte CharDeleteInfomation = 39; //NPC删除自己的历史信息
		}
    }
}
