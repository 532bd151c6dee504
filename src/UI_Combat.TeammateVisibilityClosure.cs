/*
 * Stores one teammate's skeleton, the owning combat UI and a character id, so that a later call
 * can show or hide that skeleton from the visibility flag the owner keeps for that id.
 */
using System;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Domains.Combat;
using GameData.Domains.Character;
using GameData.Domains.Character.Relation;
using GameData.Domains.CombatSkill;
using GameData.Domains.Map;
using GameData.Domains.World;
using GameData.Domains.SpecialEffect;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using HarmonyLib;
using Random = System.Random;
using Spine;
using Spine.Unity;

public partial class UI_Combat:UIBase
{	
    private sealed class TeammateVisibilityClosure
    {
        public SkeletonAnimation teammateSkeleton;
        public UI_Combat owner;
        public int charId;

        public TeammateVisibilityClosure()
        {
        }

        /// <summary>
        /// The flag is read when this runs, not when the fields are set, so later changes to the
        /// owner's dictionary take effect.
        /// </summary>
        internal void UpdateTeammateVisibility() { this.teammateSkeleton.gameObject.SetActive(owner._teammateVisisbleDict[charId]);}
    }
}
