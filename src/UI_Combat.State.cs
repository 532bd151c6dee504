/*
 * Holds the combat screen's shared state and resets it. Fixed lookup tables map small indices to
 * sprite names, widths and anchored positions. Dictionaries keyed by character id cache
 * per-fighter data, and paired self and enemy collections track tricks, defeat marks and avatars
 * for each side. ResetCombat puts the widgets back to their starting layout and speed and then
 * issues a game-data call. InitBeginTips plays the opening banner and issues another call once its
 * fades finish.
 */
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using FrameWork;
using GameData.Domains.Character.Display;
using GameData.Domains.Combat;
using GameData.Domains.Item;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using Spine.Unity;
using TMPro;
using UICommon.Character;
using UnityEngine;
using UnityEngine.UI;

public partial class UI_Combat : UIBase{
    /// <summary>
    /// Pool of five background music track names; the code here does not pick between them.
    /// </summary>
    private static readonly string[] CommonBgmList = new string[5]
    {
        "combat_01",
        "combat_02",
        "combat_03",
        "combat_04",
        "combat_05"
    };

    /// <summary>
    /// Three speed choices ordered slow, normal, fast, so index 1 is the 1x speed that ResetCombat
    /// restores.
    /// </summary>
    private static readonly float[] AvailableTimeScales = new float[3]
    {
        0.5f,
        1f,
        2f
    };

    /// <summary>
    /// Item type codes treated as usable during combat, compared as sbyte values.
    /// </summary>
    private static readonly sbyte[] CanUseItemTypes = new sbyte[3] { 8, 9, 12 };

    /// <summary>
    /// The array index does not match the image suffix: index 0 gives the suffix 2 image and index
    /// 3 gives suffix 0, so lookups must use this table rather than building the name from the
    /// index.
    /// </summary>
    private static readonly string[] SkillFiveElementImg = new string[6]
    {
        "combat_bottom_gongfagaoguang_2",
        "combat_bottom_gongfagaoguang_3",
        "combat_bottom_gongfagaoguang_1",
        "combat_bottom_gongfagaoguang_0",
        "combat_bottom_gongfagaoguang_4",
        "combat_bottom_gongfagaoguang_5"
    };

    /// <summary>
    /// Starts at -1; because it is static, any value assigned outlives a single UI instance.
    /// </summary>
    public static int GmSetSceneId = -1;

    private readonly string[] _autoFightSprite = new string[2] { "combat_top_icon_1", "combat_top_icon_0" };
    /// <summary>
    /// Indexed by combat type, with four entries; types 0 and 3 share the narrowest width. Each
    /// back width is wider than the matching holder width in _combatType2MarkHolderWidth, by 97,
    /// 102, 107 and 97.
    /// </summary>
    private readonly int[] _combatType2MarkBackWidth = new int[4] { 327, 572, 817, 327 };
    private readonly int[] _combatType2MarkHolderWidth = new int[4] { 230, 470, 710, 230 };
    private readonly string[] _neiliAllocationFontColor = new string[4] { "attack", "agile", "defense", "assist" };

    /// <summary>
    /// Three bar sprites indexed by mobility level.
    /// </summary>
    private readonly string[] _mobilityLevelSprite = new string[3]
    {
        "combat_jiaodi_tiao_4",
        "combat_jiaodi_tiao_3",
        "combat_jiaodi_tiao_0"
    };

    /// <summary>
    /// Six slots around a hexagon of radius about 120 (60² + 104² ≈ 120²). ResetCombat uses a
    /// trick's Refers.UserInt as the index here when it returns the trick to the weapon holder.
    /// </summary>
    private readonly Vector2[] _selfTrickAnchoredPos = new Vector2[6]
    {
        new Vector2(60f, 104f),
        new Vector2(-60f, 104f),
        new Vector2(-120f, 0f),
        new Vector2(-60f, -104f),
        new Vector2(60f, -104f),
        new Vector2(120f, 0f)
    };

    /// <summary>
    /// Mirror of _selfTrickAnchoredPos with every x negated, so the enemy's trick ring is laid out
    /// right to left.
    /// </summary>
    private readonly Vector2[] _enemyTrickAnchoredPos = new Vector2[6]
    {
        new Vector2(-60f, 104f),
        new Vector2(60f, 104f),
        new Vector2(120f, 0f),
        new Vector2(60f, -104f),
        new Vector2(-60f, -104f),
        new Vector2(-120f, 0f)
    };

    /// <summary>
    /// Ninety sub-ids in a fixed order; they are not sorted, so the order is part of the data.
    /// </summary>
    private readonly uint[] _combatCharSubIds = new uint[90]
    {
        49u, 1u, 2u, 18u, 19u, 30u, 31u, 21u, 105u, 60u,
        77u, 78u, 83u, 10u, 11u, 12u, 13u, 16u, 14u, 15u,
        44u, 33u, 34u, 41u, 42u, 43u, 17u, 20u, 52u, 53u,
        54u, 56u, 7u, 64u, 66u, 65u, 62u, 63u, 67u, 68u,
        69u, 85u, 87u, 89u, 90u, 91u, 88u, 86u, 92u, 26u,
        25u, 27u, 28u, 35u, 36u, 37u, 38u, 39u, 57u, 70u,
        71u, 72u, 73u, 74u, 61u, 59u, 75u, 76u, 84u, 3u,
        4u, 79u, 80u, 8u, 9u, 81u, 82u, 95u, 96u, 94u,
        98u, 97u, 99u, 100u, 101u, 102u, 103u, 104u, 106u, 93u
    };

    /// <summary>
    /// Static, so its entries are shared by every instance of this UI and persist between combats
    /// unless cleared.
    /// </summary>
    public static readonly Dictionary<short, sbyte> CharId2BossId = new Dictionary<short, sbyte>();

    private readonly List<int> _gettingProactiveSkillCharList = new List<int>();

    private readonly Dictionary<int, short> _innerRatioDict = new Dictionary<int, short>();

    private readonly Dictionary<int, sbyte> _neiliTypeDict = new Dictionary<int, sbyte>();

    private readonly Dictionary<int, sbyte> _consummateLevelDict = new Dictionary<int, sbyte>();

    private readonly Dictionary<int, CharacterDisplayData> _charDisplayDataDict = new Dictionary<int, CharacterDisplayData>();

    private readonly Dictionary<int, List<ItemDisplayData>> _charEquipmentDataDict = new Dictionary<int, List<ItemDisplayData>>();

    private readonly Dictionary<int, List<short>> _assistSkillDict = new Dictionary<int, List<short>>();

    /// <summary>
    /// Flaw and acupoint data is kept twice per character: a byte array of counts and a collection
    /// of timings, held in separate dictionaries under the same character id.
    /// </summary>
    private readonly Dictionary<int, byte[]> _flawCountDict = new Dictionary<int, byte[]>();

    private readonly Dictionary<int, FlawOrAcupointCollection> _flawTimeDict = new Dictionary<int, FlawOrAcupointCollection>();

    private readonly Dictionary<int, byte[]> _acupointCountDict = new Dictionary<int, byte[]>();

    private readonly Dictionary<int, FlawOrAcupointCollection> _acupointTimeDict = new Dictionary<int, FlawOrAcupointCollection>();

    private readonly Dictionary<int, string> _loopAniDict = new Dictionary<int, string>();

    private readonly Dictionary<int, List<sbyte>> _teammateCmdDict = new Dictionary<int, List<sbyte>>();

    private readonly Dictionary<int, List<bool>> _teammateCmdCanUseDict = new Dictionary<int, List<bool>>();

    private readonly Dictionary<int, int> _displayPosDict = new Dictionary<int, int>();

    private readonly Dictionary<int, bool> _teammateVisisbleDict = new Dictionary<int, bool>();

    private readonly Dictionary<int, sbyte> _teammateCommandTypeDict = new Dictionary<int, sbyte>();

    private readonly Dictionary<int, ItemKey> _attackCmdWeaponDict = new Dictionary<int, ItemKey>();

    private readonly Dictionary<int, sbyte> _attackCmdTrickDict = new Dictionary<int, sbyte>();

    private readonly Dictionary<int, short> _defendCmdSkillDict = new Dictionary<int, short>();

    private readonly Dictionary<ItemKey, sbyte> _weaponInnerRatioDict = new Dictionary<ItemKey, sbyte>();

    private readonly Dictionary<ItemKey, short> _weaponDurabilityDict = new Dictionary<ItemKey, short>();

    private readonly Dictionary<ItemKey, short> _weaponCdFrameDict = new Dictionary<ItemKey, short>();

    private readonly Dictionary<ItemKey, short> _weaponExtraCdFrameDict = new Dictionary<ItemKey, short>();

    private DamageCompareData _damageCompareData = new DamageCompareData();

    /// <summary>
    /// Remembers each skeleton's speed before a pause so the same value can be put back on resume.
    /// </summary>
    private readonly Dictionary<SkeletonAnimation, float> _skeletonTimeScaleBeforePause = new Dictionary<SkeletonAnimation, float>();

    private readonly List<short> _proactiveSkillList = new List<short>();

    private List<ItemDisplayData> _selfItemList = new List<ItemDisplayData>();

    private readonly List<int> _selfTeam = new List<int>();

    /// <summary>
    /// Per skill id, the current cooldown frame paired with its maximum frame. The enemy side keeps
    /// its own copy, so the two sides never overwrite each other.
    /// </summary>
    private readonly Dictionary<short, (short CurrFrame, short MaxFrame)> _selfCombatSkillCdFrame = new Dictionary<short, (short, short)>();

    private readonly Dictionary<short, bool> _selfAssistSkillConstAffecting = new Dictionary<short, bool>();

    /// <summary>
    /// Sorted by int key, so tricks enumerate in key order. _selfTrickObjs uses the same ordering
    /// for the matching on-screen objects.
    /// </summary>
    private SortedDictionary<int, sbyte> _selfTricks = new SortedDictionary<int, sbyte>();

    private readonly SortedDictionary<int, RectTransform> _selfTrickObjs = new SortedDictionary<int, RectTransform>();

    private readonly List<int> _selfNeedRemoveTricks = new List<int>();

    private DefeatMarkCollection _selfDefeatMarks = new DefeatMarkCollection();

    private readonly SortedDictionary<int, List<RectTransform>> _selfDefeatMarkObjs = new SortedDictionary<int, List<RectTransform>>();

    private readonly List<RectTransform> _selfDefeatMarkAddQueue = new List<RectTransform>();

    private readonly List<int> _enemyTeam = new List<int>();

    private readonly Dictionary<short, (short CurrFrame, short MaxFrame)> _enemyCombatSkillCdFrame = new Dictionary<short, (short, short)>();

    private readonly Dictionary<short, bool> _enemyAssistSkillConstAffecting = new Dictionary<short, bool>();

    private SortedDictionary<int, sbyte> _enemyTricks = new SortedDictionary<int, sbyte>();

    private readonly SortedDictionary<int, RectTransform> _enemyTrickObjs = new SortedDictionary<int, RectTransform>();

    private readonly List<int> _enemyNeedRemoveTricks = new List<int>();

    private DefeatMarkCollection _enemyDefeatMarks = new DefeatMarkCollection();

    private readonly SortedDictionary<int, List<RectTransform>> _enemyDefeatMarkObjs = new SortedDictionary<int, List<RectTransform>>();

    private readonly List<RectTransform> _enemyDefeatMarkAddQueue = new List<RectTransform>();

    /// <summary>
    /// Three avatar slots, one for each child of the teammate holder that ResetCombat walks by
    /// index 0 to 2.
    /// </summary>
    private readonly CharacterAvatar[] _selfTeammateCharAvatarList = new CharacterAvatar[3];

    private readonly Dictionary<short, Refers> _selfAssistSkillRefers = new Dictionary<short, Refers>();

    private readonly CharacterAvatar[] _enemyTeammateCharAvatarList = new CharacterAvatar[3];

    private readonly Dictionary<short, Refers> _enemyAssistSkillRefers = new Dictionary<short, Refers>();

    private readonly List<sbyte> _moveKeyDownList = new List<sbyte>();

    private readonly Dictionary<SkeletonAnimation, Tweener> _moveTweenerDict = new Dictionary<SkeletonAnimation, Tweener>();

    private readonly List<string> _commonParticleNameList = new List<string>();

    private readonly Dictionary<string, AudioClip> _commonSoundDict = new Dictionary<string, AudioClip>();

    private readonly List<short> _needLoadAssetSkillList = new List<short>();

    private readonly List<short> _loadedAssetSkillList = new List<short>();

    /// <summary>
    /// Skeleton assets still waiting to be read, each with its path and attachment loader. Once
    /// read, a result is held as an asset and data pair in _loadedSkeletonDataList.
    /// </summary>
    private readonly List<(SkeletonDataAsset data, string path, Spine.AttachmentLoader loader)> _needReadDataAssetList = new List<(SkeletonDataAsset, string, Spine.AttachmentLoader)>();

    private readonly List<(SkeletonDataAsset, Spine.SkeletonData)> _loadedSkeletonDataList = new List<(SkeletonDataAsset, Spine.SkeletonData)>();

    private readonly Dictionary<string, SkeletonDataAsset> _skillAniDict = new Dictionary<string, SkeletonDataAsset>();

    private readonly List<string> _skillAndSpecialParticleNameList = new List<string>();

    private readonly Dictionary<string, AudioClip> _skillAndSpecialSoundDict = new Dictionary<string, AudioClip>();

    private readonly Dictionary<int, ParticleSystem> _defendParticleDict = new Dictionary<int, ParticleSystem>();

    private readonly Dictionary<int, ParticleSystem> _loopParticleDict = new Dictionary<int, ParticleSystem>();

    private readonly List<int> _charMenuIdList = new List<int>();

    /// <summary>
    /// Returns both sides' widgets, trick rings, teammate commands and speed to their opening
    /// state, then sends a game-data call carrying the Taiwu character id.
    /// </summary>
    private void ResetCombat()
    {
        // The loop is bounded by the self list's count but also indexes the enemy list, so the
        // enemy list must hold at least as many skeletons.
        for (int c = 0; c < _selfSkeletonList.Count; c++)
        {
            _selfSkeletonList[c].ClearState();
            _enemySkeletonList[c].ClearState();
        }
        // Both avatars go back to the same anchored position (0, -223).
        _selfAvatar.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -223f);
        _selfInfoTop.CGet<Refers>("CastSkill").gameObject.SetActive(false);
        _selfInfoTop.CGet<CButton>("UseItem").gameObject.SetActive(true);
        _selfInfoTop.CGet<GameObject>("OpenCharMenuTips").SetActive(false);
        InitDefeatMarkBack(_selfInfoTop);
        _selfInfoChar.CGet<RectTransform>("OutOfAttackRangeTips").gameObject.SetActive(false);
        _selfInfoChar.CGet<GameObject>("WeaponDurabilityNotEnoughTips").SetActive(false);
        _selfTeammateDefendSkill.gameObject.SetActive(false);
        // A trick still sitting in the current-trick holder is moved back into the weapon ring.
        // Its UserInt picks the ring slot, for example 2 gives (-120, 0).
        RectTransform rectTransform = _selfInfoBottom.CGet<RectTransform>("CurrTrickHolder");
        _selfInfoBottom.CGet<RectTransform>("TrickMask").anchoredPosition = _trickMaskInitPos;
        if (rectTransform.childCount > 0)
        {
            RectTransform component = ((Component)rectTransform.GetChild(0)).GetComponent<RectTransform>();
            RectTransform rectTransform2 = _selfInfoBottom.CGet<RectTransform>("WeaponTrickHolder");
            int userInt = ((Component)component).GetComponent<Refers>().UserInt;
            // SetParent keeps the world position, so the anchoredPosition and scale that follow
            // are what actually place the trick in its slot.
            component.SetParent(rectTransform2, true);
            component.anchoredPosition = _selfTrickAnchoredPos[userInt];
            component.localScale = Vector3.one;
            // The ring's rotation is cleared before OnTrickHolderRotate runs, so the refresh sees
            // an unrotated ring.
            rectTransform2.localRotation = Quaternion.identity;
            OnTrickHolderRotate(isAlly: true);
        }
        HideAttackTips();
        _enemyAvatar.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -223f);
        _enemyInfoTop.CGet<Refers>("CastSkill").gameObject.SetActive(false);
        _enemyInfoTop.CGet<GameObject>("OpenCharMenuTips").SetActive(false);
        InitDefeatMarkBack(_enemyInfoTop);
        _enemyInfoChar.CGet<RectTransform>("OutOfAttackRangeTips").gameObject.SetActive(false);
        _enemyTeammateDefendSkill.gameObject.SetActive(false);
        rectTransform = _enemyInfoBottom.CGet<RectTransform>("CurrTrickHolder");
        // Uses the self mask position with x negated, matching the mirrored enemy layout.
        _enemyInfoBottom.CGet<RectTransform>("TrickMask").anchoredPosition = new Vector2(0f - _trickMaskInitPos.x, _trickMaskInitPos.y);
        if (rectTransform.childCount > 0)
        {
            RectTransform component2 = ((Component)rectTransform.GetChild(0)).GetComponent<RectTransform>();
            RectTransform rectTransform3 = _enemyInfoBottom.CGet<RectTransform>("WeaponTrickHolder");
            int userInt2 = ((Component)component2).GetComponent<Refers>().UserInt;
            component2.SetParent(rectTransform3, true);
            component2.anchoredPosition = _enemyTrickAnchoredPos[userInt2];
            component2.localScale = Vector3.one;
            rectTransform3.localRotation = Quaternion.identity;
            OnTrickHolderRotate(isAlly: false);
        }
        // Each side has three teammate slots. Every child under a slot's CommandHolder is hidden,
        // so no command from the previous combat stays visible.
        for (int i = 0; i < 3; i++)
        {
            RectTransform rectTransform4 = ((Component)_selfTeammateHolder.GetChild(i)).GetComponent<Refers>().CGet<RectTransform>("CommandHolder");
            for (int j = 0; j < rectTransform4.childCount; j++)
            {
                ((Component)rectTransform4.GetChild(j)).gameObject.SetActive(false);
            }
            rectTransform4 = ((Component)_enemyTeammateHolder.GetChild(i)).GetComponent<Refers>().CGet<RectTransform>("CommandHolder");
            for (int k = 0; k < rectTransform4.childCount; k++)
            {
                ((Component)rectTransform4.GetChild(k)).gameObject.SetActive(false);
            }
        }
        // Both the real and the displayed speed return to 1x. The pause toggle is switched off but
        // left interactable, and the display and actual time scales are pushed to 1.
        _realTimeScale = 1f;
        _displayTimeScale = 1f;
        _pauseToggle.interactable = true;
        _pauseToggle.isOn = false;
        SetDisplayTimeScale(1f);
        UpdateTimeScale(1f);
        // Issued last, after the UI has been reset, with the Taiwu character id as its argument.
        GameDataBridge.AddMethodCall(Element.GameDataListenerId, 4, 26, _taiwuCharId);
    }

    /// <summary>
    /// Plays the opening banner. The combat-type text shows for 2 s and fades over 0.5 s, then the
    /// first-move text shows for 1 s before the whole group fades over 0.5 s, about 4 s in total,
    /// after which a game-data call is sent.
    /// </summary>
    private void InitBeginTips()
    {
        CanvasGroup combatBeginTips = CGet<CanvasGroup>("CombatBeginTips");
        TextMeshProUGUI beginTips = ((Component)((Component)combatBeginTips).transform.GetChild(0).GetChild(0)).GetComponent<TextMeshProUGUI>();
        // The localisation key is chosen by the combat type number, for example type 1 reads
        // LK_Combat_Begin_Tips_1.
        beginTips.text = LocalStringManager.Get($"LK_Combat_Begin_Tips_{_combatType}");
        // Both alphas are forced to 1 first, so an earlier run that ended faded out does not leave
        // the banner invisible.
        beginTips.alpha = 1f;
        combatBeginTips.alpha = 1f;
        ((TweenerCore<Color, Color, ColorOptions>)DOTweenModuleUI.DOFade((Graphic)(object)beginTips, 0f, 0.5f).SetDelay(2f)).OnComplete((TweenCallback)delegate
        {
            // A _firstMoveType of 0 names the ally side; any other value names the enemy.
            beginTips.text = LocalStringManager.Get((_firstMoveType == 0) ? "LK_Combat_Ally" : "LK_Combat_Enemy") + LocalStringManager.Get("LK_Combat_First_Move");
            beginTips.alpha = 1f;
            ((TweenerCore<float, float, FloatOptions>)combatBeginTips.DOFade(0f, 0.5f).SetDelay(1f)).OnComplete((TweenCallback)delegate
            {
                // Sent only after the final fade completes, so whatever it triggers follows the
                // end of the banner.
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 38);
            });
        });
    }
}
