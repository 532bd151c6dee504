/*
 * Holds two Spine skeleton assets that other code reaches through a static Instance, which is set
 * in Awake.
 */
using Coffee.UIExtensions;
using DG.Tweening;
using GameData;
using Spine.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PreLoadAssets : MonoBehaviour
{
    public static PreLoadAssets Instance { get; private set; }
    /// <summary>
    /// Each Awake overwrites Instance, so the last copy to wake wins, and Instance is null before
    /// any Awake runs.
    /// </summary>
    private void Awake() => Instance = this;
    
    [HideInInspector] public SkeletonDataAsset BaseCombatAnimations;
    [HideInInspector] public SkeletonDataAsset TravelAnimations;
}
