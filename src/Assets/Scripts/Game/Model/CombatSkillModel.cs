/*
 * Groups every combat skill config entry by sect and then by skill type, storing each entry's
 * config index. It also asks the game data bridge for a character's skill display data in batches.
 * Init must run before SectCombatSkillDict is read, and Dispose drops the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config;
using GameData.GameDataBridge;
using UnityEngine;

namespace Assets.Scripts.Game.Model
{
    public class CombatSkillModel : ISingletonInit, IDisposable
    {
        #region init
        /// <summary>
        /// Maps sect id to skill type to config indices. Types are kept in ascending order, and the
        /// indices in each list are ascending because Init walks the config in order.
        /// </summary>
        public Dictionary<sbyte, SortedDictionary<sbyte, List<short>>> SectCombatSkillDict = new Dictionary<sbyte, SortedDictionary<sbyte, List<short>>>();
        public void Init()
        {
            //init data
            short i;
            for (i = 0; i < CombatSkill.Instance.Count; i++)
            {
                CombatSkillItem skill = CombatSkill.Instance[i];
                if (!SectCombatSkillDict.ContainsKey(skill.SectId))
                    SectCombatSkillDict.Add(skill.SectId, new SortedDictionary<sbyte, List<short>>());
                SortedDictionary<sbyte, List<short>> skillDict = SectCombatSkillDict[skill.SectId];
                if (!skillDict.ContainsKey(skill.Type))
                    skillDict.Add(skill.Type, new List<short>());
                skillDict[skill.Type].Add(i);
            }

        }

        #endregion

        #region Get&Set
        public static void GetCombatSkillDisplayData(int listenerId, int charId, List<short> skillIdList)
        {
            // Sends at most 128 ids per call. For example, 300 ids become calls of 128, 128 and 44
            // ids, and an empty list sends nothing.
            for (int i = 0; i < skillIdList.Count; i += 128)
                GameDataBridge.AddMethodCall(listenerId, (ushort)7, (ushort)0, charId, skillIdList.GetRange(i, Mathf.Min(128, skillIdList.Count - i)));
        }
        #endregion

        public void Dispose()
        {
            SectCombatSkillDict = null;
        }
    }
}
