/*
 * Builds and wires the combat screen for both sides: it registers the data fields the screen
 * watches, loads a shared asset bundle, binds UI references and pointer listeners, and manages the
 * particle camera loop and pooled objects across the component's lifetime. Preload fills the
 * character-to-boss lookup and registers bundle prefabs as pool sources. Awake registers the
 * screen's own prefab pool sources and resolves panel references. OnEnable and OnDisable start and
 * stop the camera coroutine and subscribe and unsubscribe one event. OnDestroy removes every pool
 * key registered by Awake and Preload, relying on _commonParticleNameList, which Preload fills, to
 * know the bundle's particle keys.
 */
using System.Collections.Generic;
using System.Threading;
using System.Collections;
using UnityEngine;
using Spine.Unity;
using TMPro;
using DG.Tweening;
using GameData.Domains.Character;
using GameData.Domains.Item;
using GameData.GameDataBridge;

public partial class UI_Combat : UIBase
{
    #region 平常逻辑

    /// <summary>
    /// Registers the monitored fields. Every entry except the last passes ulong.MaxValue as its
    /// third argument and null as its fourth. The last entry instead passes the Taiwu character id
    /// cast to uint, together with an array of sub-ids. Because _taiwuCharId starts at -1 and the
    /// cast turns -1 into 4294967295, the id sent for that entry depends on _taiwuCharId having
    /// been assigned before this method runs.
    /// </summary>
    public override void InitMonitorFieldIds()
    {
        MonitorFields.Add(new MonitorDataField(8, 25, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 0, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 1, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 17, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 21, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 4, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 18, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 22, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 5, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 19, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 20, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 23, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 24, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 26, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 27, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 28, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(8, 15, ulong.MaxValue, null));

        // The last two entries use different first arguments from the block above. Only the final
        // entry supplies a non-null id array.
        MonitorFields.Add(new MonitorDataField(5, 26, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(4, 0, (uint)_taiwuCharId, new uint[] { 59, 43, 65 }));
    }

    /// <summary>
    /// True when the controlled character is the team member in slot 0. Awake's teammate wiring
    /// treats slots from 1 upward as teammates. Reading this property needs a non-empty _selfTeam,
    /// or indexing [0] throws.
    /// </summary>
    private bool IsAllyMainChar => _selfCurrCharId == _selfTeam[0];
    private bool IsEnemyMainChar => _enemyCurrCharId == _enemyTeam[0];

    /// <summary>
    /// Both properties are evaluated on every access. They therefore follow any change to the
    /// current character id without being refreshed or cached.
    /// </summary>
    private SkeletonAnimation SelfCurrCharSkeleton => GetSkeleton(_selfCurrCharId);
    private SkeletonAnimation EnemyCurrCharSkeleton => GetSkeleton(_enemyCurrCharId);

    /// <summary>
    /// These constants are the PoolManager keys. Awake registers a source object under each one and
    /// OnDestroy removes the same keys, so a renamed key stays paired on both sides automatically.
    /// </summary>
    private const string AssistSkillPrefab = "ui_Combat_AssistSkillPrefab";
    private const string DefeatMarkPrefabKey = "ui_Combat_DefeatMarkPrefab";
    private const string TextTipsPrefabKey = "ui_Combat_TextTipsPrefab";
    private const string IconTipsPrefab = "ui_Combat_IconTipsPrefab";
    private const string EffectTipsPrefabKey = "ui_Combat_EffectTipsPrefab";
    private const string TrickPrefabKey = "ui_Combat_TrickPrefab";
    private const float ShowAttackTipsTime = 8f;

    private const int TrickQueueStartPos = 215;
    private const int TrickWidth = 53;
    private const int TrickSpacing = -10;
    private const int TrickDestroyPos = 275;
    /// <summary>
    /// Captured once in Awake from the TrickMask's anchored position.
    /// </summary>
    private Vector2 _trickMaskInitPos;
    /// <summary>
    /// Set in Awake as the mask's x minus the TrickQueue's x. For example, a mask at x 300 and a
    /// queue at x 250 give 50. This keeps the original gap between the two, measured before
    /// anything moves them.
    /// </summary>
    private float _trickMaskAndQueuePosOffset;
    private const float MercyPrepareMaxTime = 2f;

    #endregion

    #region 战斗数据

    // 战斗静态数据(主要用于判断胜负后的状态)
    private Config.CombatConfigItem _combatConfig;
    private sbyte _firstMoveType;
    private sbyte _combatType;      // 战斗类型
    private sbyte _combatStatus;    // 当前战斗状态
    private int _maxDefeatMarkCount;

    // 战斗动态数据(与战斗逻辑相关)
    private short _distance;            // 战斗距离
    private short _normalAttackDistance;// 进行单次攻击时该武器类型的最大距离
    private float _realTimeScale;       // 游戏速度
    private float _displayTimeScale;    // 战斗表现速度
    private bool _pausedByExitConfirm;  // 是否因取消退出战斗确认而收到的PauseCombat命令
    private bool _autoCombat;           // 是否自动战斗(托管)
    private byte _moveState;            // 当前移动指令 0==静止 1==前进 2==后退

    // 太吾角色
    private sbyte _selfWisdomType;  // 角色属性中智慧属性的类型
    private short _selfWisdomCount; // 角色属性中智慧属性的数值之和
    private EatingItems _selfEatingItems;   // 己方使用过的食材数据
    private sbyte _selfMaxEatingSlotCount;  // 己方当前药食槽数
    private MainAttributes _selfMainAttributes; // 己方角色当前属性
    private byte _selfXiangshuInfection;    // 己方角色当前郁毒值

    // 策略面板
    private sbyte _showMercyOption;         // 是否显示手下留情选项
    private sbyte _selectedMercyOption;     // 当前所选魔头针对神志不清的玩家可以执行的操作， -1 == 未选择
    private float _mercyPrepareTime;        // 该回合战斗引擎已持续的时间

    /// <summary>
    /// Starts at -1 until assigned. It is read by InitMonitorFieldIds.
    /// </summary>
    private int _taiwuCharId = -1;

    /// <summary>
    /// Null until it is assigned.
    /// </summary>
    private sbyte[] _taiwuWeaponInnerRatios = null;

    // 还心
    private bool _showSelfAsHuanXin;

    // 武功攻击红色文字提示
    private float _showAttackTipsTimer = 0f;

    // 己方动态数据(仅与表现相关)
    private bool _selfChangingTrick;
    /// <summary>
    /// Starts at -1, while the enemy counterparts _enemyChangeTrickIndex, _enemyWeaponIndex and
    /// _enemyTrickIndex start at the default 0.
    /// </summary>
    private int _selfChangeTrickIndex = -1;
    /// <summary>
    /// The slider listener in Awake reads this flag. Code that sets the slider value itself must
    /// raise the flag before the assignment and clear it afterwards, or the change is sent as a new
    /// ratio.
    /// </summary>
    private bool _autoSettingWeaponInnerRatioSlider = false; // 过渡变量：当由程序自动设定武器内功占比滑动条时为true，避免相应的SetWeaponInnerRatio命令无谓发送

    // 己方角色(以下信息应当在事件BeginSetCombatCharacter中初始化，事件OnChangeMobility不能独立于事件BeginSetCombatCharacter触发)

    private int _selfPos;                                   // 位置状态(0==0格 1==1格 2==2格 3==3格 4==4格 5==4格靠后 6==44->43动画)
    private int _selfDisplayPos;                            // 位置状态(显示)

    private int _selfCurrCharId;                            // 编号
    private NeiliAllocation _selfNeiliAllocation;           // 内力分配状态

    private short _selfMobility;                            // 位置
    private short _selfSkillMobility;                       // 战斗技能调整数值
    private short _selfMaxMobility;                         // 移动范围
    private byte _selfMobilityLevel;                        // 移动力等级
    private sbyte _selfJumpPrepareProgress;                 // 轻功准备进度
    private sbyte _selfJumpPreparedDistance;                // 准备的轻功移动距离
    private short _selfMobilityLockEffectCount;             // 定身伤病数量

    private sbyte _selfMaxTrickChange;                              // 转招上限
    private short _selfAttackPrepareValue;                          // 攻势
    private short _selfMaxAttackPrepareValue;                       // 攻势上限
    private short _selfChangeTrickCount;                            // 已转招式数
    private short _selfPreparingSkillId;                            // 准备招式
    private short _selfPerformingSkillId;                           // 正在施展的招式
    private sbyte _selfPreparingOtherAction;                        // 正在进行的其他战斗行为
    private byte _selfPrepareOtherActionProgress;                   // 其他战斗行为进度
    private ItemKey _selfPreparingItem;                             // 正在使用的物品
    private byte _selfPrepareItemProgress;                          // 使用物品进度
    private bool _selfSkeletonInited;                               // 骨骼数据是否加载完

    private short _selfAffectingDefendSkillId;                      // 正在影响防御过程的被防御的队员战斗技能Id

    private ItemKey[] _selfWeaponList;                              // 武器列表
    private int _selfWeaponIndex = -1;                              // 选中的武器下标
    private sbyte[] _selfWeaponTricks;                              // 武器招式
    private int _selfTrickIndex = -1;                               // 目前的招式下标
    private bool _selfDoingChangeMaxTrickAni;                       // 是否执行改变攻势上限时的招式划动画

    private bool _selfDefeatMarkInited;                             // 是否已根据当前击败数设置濒死标记状态
    private int _selfPointingDefeatMarkIndex;                       // 当前濒死标记的位置
    private Injuries _selfOldInjuries;                              // 记录battle data表中injuries的值用于判断该角色的伤势是否发生变化(以调整相应UI)
    private PoisonInts _selfOldPoisons;                             // 记录battle data表中poison_list的值用于判断该角色的中毒程度是否发生变化(以调整相应UI)
    private PoisonInts _selfPoisonResists;                          // 记录battle data表中avoid_poison_list的值用于判断是否显示解毒按钮
    private OuterAndInnerShorts _selfAttackRange;                   // 角色的攻击范围
    private bool _selfShowTransferInjuryCmd;                        // 是否显示转移伤病按钮
    private Config.BossItem _selfBossConfig;                        // 该角色为Boss时的配表项，否则为null
    private sbyte _selfBossPhase;                                   // Boss所处阶段，起始阶段 == 0 (其他角色置为0即可不管)
    private Config.AnimalItem _selfAnimalConfig;                    // 该角色为动物时的数据

    // 敌方动态数据(仅与表现相关)
    private bool _enemyChangingTrick;
    private int _enemyChangeTrickIndex;

    // 敌方角色(除显性角色外的数据在事件EndSetCombatCharacter中初始化)

    private int _enemyPos;                                  // 位置状态(0==0格 1==1格 2==2格 3==3格 4==4格 5==4格靠后 6==43->44动画)
    private int _enemyDisplayPos;                           // 位置状态(显示)

    private int _enemyCurrCharId;                           // 编号
    private NeiliAllocation _enemyNeiliAllocation;          // 内力分配状态

    private short _enemyMobility;                           // 位置
    private short _enemySkillMobility;                      // 战斗技能调整数值
    private short _enemyMaxMobility;                        // 移动范围
    private byte _enemyMobilityLevel;                       // 移动力等级
    private sbyte _enemyJumpPrepareProgress;                // 轻功准备进度
    private sbyte _enemyJumpPreparedDistance;               // 准备的轻功移动距离
    private short _enemyMobilityLockEffectCount;            // 定身伤病数量

    private sbyte _enemyMaxTrickChange;                     // 转招上限
    private short _enemyAttackPrepareValue;                 // 攻势
    private short _enemyMaxAttackPrepareValue;              // 攻势上限
    private short _enemyChangeTrickCount;                   // 已转招式数
    private short _enemyPreparingSkillId;                   // 准备招式
    private short _enemyPerformingSkillId;                  // 正在施展的招式
    private sbyte _enemyPreparingOtherAction;               // 正在进行的其他战斗行为
    private byte _enemyPrepareOtherActionProgress;          // 其他战斗行为进度
    private ItemKey _enemyPreparingItem;                    // 正在使用的物品
    private byte _enemyPrepareItemProgress;                 // 使用物品进度
    private bool _enemySkeletonInited;                      // 骨骼数据是否加载完

    private short _enemyAffectingDefendSkillId;             // 正在影响防御过程的被防御的队员战斗技能Id

    private ItemKey[] _enemyWeaponList;                     // 武器列表
    private int _enemyWeaponIndex;                          // 选中的武器下标
    private sbyte[] _enemyWeaponTricks;                     // 武器招式
    private int _enemyTrickIndex;                           // 目前的招式下标
    private bool _enemyDoingChangeMaxTrickAni;              // 是否执行改变攻势上限时的招式划动画

    private bool _enemyDefeatMarkInited;                    // 是否已根据当前击败数设置濒死标记状态
    private int _enemyPointingDefeatMarkIndex;              // 当前濒死标记的位置
    private Injuries _enemyOldInjuries;                     // 记录battle data表中injuries的值用于判断该角色的伤势是否发生变化(以调整相应UI)
    private PoisonInts _enemyOldPoisons;                    // 记录battle data表中poison_list的值用于判断该角色的中毒程度是否发生变化(以调整相应UI)
    private PoisonInts _enemyPoisonResists;                 // 记录battle data表中avoid_poison_list的值用于判断是否显示解毒按钮
    private OuterAndInnerShorts _enemyAttackRange;          // 角色的攻击范围
    private bool _enemyShowTransferInjuryCmd;               // 是否显示转移伤病按钮
    private Config.BossItem _enemyBossConfig;               // 该角色为Boss时的配表项，否则为null
    private sbyte _enemyBossPhase;                          // Boss所处阶段，起始阶段 == 0 (其他角色置为0即可不管)
    private Config.AnimalItem _enemyAnimalConfig;           // 该角色为动物时的数据

    #endregion

    #region UI元素

    private Refers _selfInfoTop;                            // 该方所有角色共有的角色信息以及战斗指令物品面板中物品种类信息
    private UICommon.Character.Avatar.Avatar _selfAvatar;  // 显示该方当前控制的角色(默认为太吾)的头像
    /// <summary>
    /// Built in Awake around _selfAvatar with a true flag, the same way as each teammate avatar
    /// wrapper.
    /// </summary>
    private UICommon.Character.CharacterAvatar _selfCharAvatar;
    private TextMeshProUGUI _selfName;                      // 显示该方当前控制的角色(默认为太吾)的姓名
    private List<SkeletonAnimation> _selfSkeletonList;      // 该方所有角色的spine对象
    private SkeletonAnimation _selfPetSkeleton;             // 用于太吾选择的宠物的spine对象
    private Refers _selfInfoChar;                           // 该方当前控制的角色的动态信息以及战斗指令物品面板中物品数量信息
    private Refers _selfTeammateDefendSkill;                // 展示该方被左防同伴防御的情况
    private Refers _selfInfoBottom;                         // 该方所有角色共有且可变的战斗相关信息(面板下方)
    private RectTransform _selfTeammateHolder;              // 该方所有队友
    private RectTransform _selfWeaponHolder;                // 该方所有允许装备的武器
    private RectTransform _selfWeaponTrickHolder;           // 该方角色当前武器的所有招式
    private RectTransform _selfOtherActionHolder;           // 该方所有战斗行为

    private Refers _enemyInfoTop;                           // 该方所有角色共有的角色信息以及战斗指令物品面板中物品种类信息
    private UICommon.Character.Avatar.Avatar _enemyAvatar; // 显示该方当前控制的角色的头像
    private UICommon.Character.CharacterAvatar _enemyCharAvatar;
    private TextMeshProUGUI _enemyName;                     // 显示该方当前控制的角色的姓名
    private List<SkeletonAnimation> _enemySkeletonList;     // 该方所有角色的spine对象
    private SkeletonAnimation _enemyPetSkeleton;            // 用于太吾选择的宠物的spine对象
    private Refers _enemyInfoChar;                          // 该方当前控制的角色的动态信息以及战斗指令物品面板中物品数量信息
    private Refers _enemyTeammateDefendSkill;               // 展示该方被左防同伴防御的情况
    private Refers _enemyInfoBottom;                        // 该方所有角色共有且可变的战斗相关信息(面板下方)
    private RectTransform _enemyTeammateHolder;             // 该方所有队友
    private RectTransform _enemyWeaponHolder;               // 该方所有允许装备的武器
    private RectTransform _enemyWeaponTrickHolder;          // 该方角色当前武器的所有招式
    private RectTransform _enemyOtherActionHolder;          // 该方所有战斗行为

    private CToggle _pauseToggle;                           // 暂停游戏按钮
    private RectTransform _moveClickRect;                   // 用于响应移动指令的矩形区域
    private RectTransform _spineLayer;                      // 放置所有角色spine对象的布局
    private Refers _dataCompare;                            // 对比招式/武器/符合条件的物品
    private CScrollRect _skillScroll;                       // 滑动查看某一回合双方释放的招式(手机平板中不存在)

    private bool _selectingUseItem;                         // 是否正在使用一次性物品选择使用对象

    // 切换我方角色时执行镜头变化需要使用的数据

    private Camera _particleCamera;                         // 渲染粒子特效的摄像机
    private Transform _particleHolder;                      // 粒子特效的隔离区(用于设置RenderQueue实现两角色所持粒子特效的隔离)
    private RectTransform _particleRenderRect;              // 渲染粒子的Raw Image组件的布局(用于设置位置大小实现镜头变化)
    private IEnumerator _cameraAdjustCoroutine;             // 更新镜头的协程
    private bool _lockCamera;                               // 是否锁定镜头(当某角色因战斗结果淡出时需要更新镜头但不播放过渡动画)
    private bool _limitCameraAdjustSpeed;                   // 是否限制镜头更新的速度(仅战斗开始时)

    #endregion

    #region 优化载入

    /// <summary>
    /// Loaded from the combat base bundle in Preload. Its skeleton data is built there while the
    /// bundle is still open.
    /// </summary>
    private SkeletonDataAsset _commonAni;
    private int _loadedDataAssetCount;
    private Thread _readSkeletonDataThread;
    private IEnumerator _applySkeletonDataCoroutine;

    /// <summary>
    /// Builds the boss lookup once and requests the shared combat bundle. Inside the load callback,
    /// every GameObject in the bundle is instantiated under the particle prefab holder and
    /// registered as a pool source keyed by the prefab name. Every AudioClip is indexed by name.
    /// The common skeleton asset is kept. Finally the bundle is unloaded.
    /// </summary>
    public void Preload()
    {
        // The Count check makes the lookup a one-time build, so repeated Preload calls do not redo
        // the loop. The indexer assignment overwrites instead of throwing. If a character id
        // appears in two boss entries, the later boss index wins: an id listed under bosses 2 and
        // 5 maps to 5.
        if (CharId2BossId.Count == 0)
        {
            // The boss id stored in the map is the index into Config.Boss.Instance.
            for (sbyte bossId = 0; bossId < Config.Boss.Instance.Count; bossId++)
            {
                var config = Config.Boss.Instance[bossId];
                foreach (var charId in config.CharacterIdList)
                    CharId2BossId[charId] = bossId;
            }
        }

        ResLoader.Load<AssetBundle>("combatbase.uab", (AssetBundle bundle) =>
        {
            // Every prefab in the bundle is treated as a particle system to pool. No filtering is
            // applied.
            var parSystemPrefabs = bundle.LoadAllAssets<GameObject>();

            // 预置组合SFX音乐
            var audioClips = bundle.LoadAllAssets<AudioClip>();

            RectTransform holder = CGet<RectTransform>("ParticlePrefabHolder");
            _commonAni = bundle.LoadAsset<SkeletonDataAsset>("skeleton_SkeletonData_CombatBase.asset");
            // Spine's GetSkeletonData builds and caches the skeleton data now, while the bundle is
            // still loaded. Passing false for quiet means load problems are logged.
            _commonAni.GetSkeletonData(false);
            foreach (var parSystemPrefab in parSystemPrefabs)
            {
                // The instance, not the prefab, becomes the pool's source object. Its prefab name
                // is recorded so OnDestroy can remove the same key.
                var newParSystem = Instantiate(parSystemPrefab, holder);
                _commonParticleNameList.Add(parSystemPrefab.name);
                PoolManager.SetSrcObject(parSystemPrefab.name, newParSystem);
            }

            // AudioClip name => AudioClip
            foreach (var clip in audioClips)
            {
                // Dictionary.Add throws on a name already present. Clip names must therefore be
                // unique within the bundle, and the dictionary must not already hold them from an
                // earlier load.
                _commonSoundDict.Add(clip.name, clip);
            }

            // Unload(false) releases the bundle while keeping the assets already loaded from it.
            // That is why the prefabs, clips and skeleton data are all taken before this call.
            bundle.Unload(false);
        });
    }

    #endregion

    #region Awake

    /// <summary>
    /// Registers the screen's own prefab pool sources, resolves the panel references for both
    /// sides, and attaches pointer and click listeners. It also sets up the particle render texture
    /// and connects the pause toggle, trick drag and inner ratio slider to data calls.
    /// </summary>
    private void Awake()
    {
        #region 常用素材池

        // Each source is the template object found under the screen's references. The key
        // constants are the ones OnDestroy later removes.
        PoolManager.SetSrcObject(AssistSkillPrefab, CGet<GameObject>("AssistSkillPrefab"));
        PoolManager.SetSrcObject(DefeatMarkPrefabKey, CGet<GameObject>("DefeatMarkPrefab"));
        PoolManager.SetSrcObject(TextTipsPrefabKey, CGet<GameObject>("TextTipsPrefab"));
        PoolManager.SetSrcObject(IconTipsPrefab, CGet<GameObject>("IconTipsPrefab"));
        PoolManager.SetSrcObject(EffectTipsPrefabKey, CGet<GameObject>("EffectTipsPrefab"));
        PoolManager.SetSrcObject(TrickPrefabKey, CGet<GameObject>("TrickPrefab"));

        #endregion

        #region 角色面板

        // 己方角色

        _selfInfoTop = CGet<Refers>("SelfInfoTop");

        _selfAvatar = _selfInfoTop.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
        _selfCharAvatar = new UICommon.Character.CharacterAvatar(_selfAvatar, true);
        _selfName = _selfInfoTop.CGet<TextMeshProUGUI>("CharName");
        var selfInfoBtn = _selfInfoTop.CGet<CButton>("OpenCharMenu");
        var selfBtn = selfInfoBtn.GetComponent<PointerTrigger>();
        selfInfoBtn.ClearAndAddListener(() => ShowCharMenu(_selfCurrCharId));
        // Hovering the open-menu button lifts the avatar 2 units, from y -223 to -221. Leaving the
        // button puts it back.
        selfBtn.EnterEvent.AddListener(() => _selfAvatar.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -221f));
        selfBtn.ExitEvent.AddListener(() => _selfAvatar.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -223f));

        _selfSkeletonList = CGetList<SkeletonAnimation>("SelfSkeleton");
        // The pet skeleton is found through the Refers on the first skeleton in the list, so the
        // list must have at least one entry.
        _selfPetSkeleton = _selfSkeletonList[0].GetComponent<Refers>().CGet<SkeletonAnimation>("Pet");

        _selfInfoChar = CGet<Refers>("SelfInfoChar");
        _selfTeammateDefendSkill = CGet<Refers>("SelfTeammateAffectingDefSkill");

        _selfInfoBottom = CGet<Refers>("SelfInfoBottom");
        _selfTeammateHolder = _selfInfoBottom.CGet<RectTransform>("TeammateHolder");
        _selfWeaponHolder = _selfInfoBottom.CGet<RectTransform>("WeaponHolder");
        _selfWeaponTrickHolder = _selfInfoBottom.CGet<RectTransform>("WeaponTrickHolder");
        _selfOtherActionHolder = _selfInfoBottom.CGet<RectTransform>("OtherActionHolder");

        // Teammate slot i shows team member i + 1 because slot 0 of _selfTeam is the controlled
        // main character. For example, child 0 opens the menu for _selfTeam[1]. teammateIndex is
        // copied per iteration because a C# for-loop variable is shared by all closures created in
        // the loop.
        for (int i = 0; i < _selfTeammateHolder.childCount; i++)
        {
            int teammateIndex = i + 1;
            Refers teammateRefers = _selfTeammateHolder.GetChild(i).GetComponent<Refers>();
            RectTransform cmdHolder = teammateRefers.CGet<RectTransform>("CommandHolder");
            // _selfTeammateCharAvatarList needs at least as many entries as the holder has
            // children.
            _selfTeammateCharAvatarList[i] = new UICommon.Character.CharacterAvatar(teammateRefers.CGet<UICommon.Character.Avatar.Avatar>("Avatar"), true);
            teammateRefers.CGet<CButton>("Button").ClearAndAddListener(() => ShowCharMenu(_selfTeam[teammateIndex]));
            for (int k = 0; k < cmdHolder.childCount; k++)
            {
                Refers cmdRefers = cmdHolder.GetChild(k).GetComponent<Refers>();
                PointerTrigger cmdPointerTrigger = cmdRefers.CGet<CButton>("Button").GetComponent<PointerTrigger>();
                PointerTrigger removePointerTrigger = cmdRefers.CGet<CButton>("RemoveCommand").GetComponent<PointerTrigger>();
                MouseTipDisplayer tipDisplayer = cmdPointerTrigger.GetComponent<MouseTipDisplayer>();
                CImage highLightImg = cmdRefers.CGet<CImage>("HighLight");
                RectTransform affectingRectTrans = cmdRefers.CGet<GameObject>("Affecting").GetComponent<RectTransform>();
                // Hovering a command slot shows its highlight. It shows the remove button only
                // when CanRemoveTeammateCmd allows it. For slots whose UserInt is 6 or 7, it
                // refreshes the tooltip for that teammate, passing true for 6 and false for 7.
                cmdPointerTrigger.EnterEvent.AddListener(() =>
                {
                    highLightImg.gameObject.SetActive(true);
                    removePointerTrigger.gameObject.SetActive(CanRemoveTeammateCmd(cmdRefers));
                    if (cmdRefers.UserInt == 6 || cmdRefers.UserInt == 7)
                        UpdateHealInjuryPoisonBtnTips(tipDisplayer, cmdRefers.UserInt == 6, _selfTeam[teammateIndex], true);
                });
                // The remove button is hidden only if the pointer has not moved onto it. This lets
                // the user slide from a slot to its remove button without the button vanishing.
                // The remove button's own exit listener applies the mirror check.
                cmdPointerTrigger.ExitEvent.AddListener(() =>
                {
                    highLightImg.gameObject.SetActive(false);
                    if (!RectTransformUtility.RectangleContainsScreenPoint(removePointerTrigger.GetComponent<RectTransform>(), Input.mousePosition, UIManager.Instance.UiCamera))
                        removePointerTrigger.gameObject.SetActive(false);
                    // For UserInt 6 and 7 the tooltip is disabled on exit, so it shows only while
                    // hovering.
                    if (cmdRefers.UserInt == 6 || cmdRefers.UserInt == 7) tipDisplayer.enabled = false;
                });
                removePointerTrigger.ExitEvent.AddListener(() =>
                {
                    if (!RectTransformUtility.RectangleContainsScreenPoint(cmdPointerTrigger.GetComponent<RectTransform>(), Input.mousePosition, UIManager.Instance.UiCamera))
                        removePointerTrigger.gameObject.SetActive(false);
                });
                // Remove buttons start hidden and appear only through the hover listeners above.
                removePointerTrigger.gameObject.SetActive(false);

                // Moves the affecting marker around a rectangle: to x 38 over 1 s, to y -18 over
                // 0.5 s, to x -38 over 1 s, then to y 18 over 0.5 s. One lap takes 3 s.
                // SetLoops(-1) repeats it indefinitely, and one sequence is started per command
                // slot.
                Sequence sequence = DOTween.Sequence();
                sequence.Append(affectingRectTrans.DOAnchorPosX(38, 1));
                sequence.Append(affectingRectTrans.DOAnchorPosY(-18, 0.5f));
                sequence.Append(affectingRectTrans.DOAnchorPosX(-38, 1));
                sequence.Append(affectingRectTrans.DOAnchorPosY(18, 0.5f));
                sequence.SetLoops(-1);
                sequence.Play();
            }

        }
        // Weapon slots 0 to 2 highlight only when their UserInt is above 0. Slots above 2 always
        // highlight, and they are the slots filled with fixed weapons further down. Clicking any
        // slot sends its index regardless of the highlight.
        for (int i = 0; i < _selfWeaponHolder.childCount; i++)
        {
            int index = i;
            Refers weaponRefers = _selfWeaponHolder.GetChild(i).GetComponent<Refers>();
            PointerTrigger pointerTrigger = weaponRefers.GetComponent<PointerTrigger>();
            CImage highLightImg = weaponRefers.CGet<CImage>("HighLight");
            pointerTrigger.EnterEvent.AddListener(() =>
            {
                if (index > 2 || weaponRefers.UserInt > 0)
                    highLightImg.gameObject.SetActive(true);
            });
            pointerTrigger.ExitEvent.AddListener(() => highLightImg.gameObject.SetActive(false));
            weaponRefers.GetComponent<CButton>().ClearAndAddListener(() => GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 30, index));
        }

        // Actions of type 0 and 1 start with their tooltip disabled. Their tooltip is refreshed on
        // hover, with true for type 0 and false for type 1, and disabled again on exit. Other
        // action types keep whatever tooltip state they already have.
        for (int i = 0; i < _selfOtherActionHolder.childCount; i++)
        {
            int type = i;
            Refers actionRefers = _selfOtherActionHolder.GetChild(i).GetComponent<Refers>();
            PointerTrigger pointerTrigger = actionRefers.GetComponent<PointerTrigger>();
            MouseTipDisplayer tipDisplayer = actionRefers.GetComponent<MouseTipDisplayer>();
            if (type < 2)
                tipDisplayer.enabled = false;
            pointerTrigger.EnterEvent.AddListener(() =>
            {
                if (type < 2) UpdateHealInjuryPoisonBtnTips(actionRefers.GetComponent<MouseTipDisplayer>(), type == 0, -1, false);
            });
            pointerTrigger.ExitEvent.AddListener(() =>
            {
                if (type < 2)
                {
                    tipDisplayer.enabled = false;
                }
            });
        }

        // 敌方角色

        _enemyInfoTop = CGet<Refers>("EnemyInfoTop");

        // The enemy side mirrors the self side for the avatar, name and menu button. Its teammate
        // slots only receive an avatar wrapper and a menu button. Command-slot, weapon-click,
        // other-action, drag and slider listeners are attached to the self side alone.
        _enemyAvatar = _enemyInfoTop.CGet<UICommon.Character.Avatar.Avatar>("Avatar");
        _enemyCharAvatar = new UICommon.Character.CharacterAvatar(_enemyAvatar, true);
        _enemyName = _enemyInfoTop.CGet<TextMeshProUGUI>("CharName");
        var enemyInfoBtn = _enemyInfoTop.CGet<CButton>("OpenCharMenu");
        var enemyBtn = enemyInfoBtn.GetComponent<PointerTrigger>();
        enemyInfoBtn.ClearAndAddListener(() => ShowCharMenu(_enemyCurrCharId));
        enemyBtn.EnterEvent.AddListener(() => _enemyAvatar.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -221f));
        enemyBtn.ExitEvent.AddListener(() => _enemyAvatar.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -223f));

        _enemySkeletonList = CGetList<SkeletonAnimation>("EnemySkeleton");
        _enemyPetSkeleton = _enemySkeletonList[0].GetComponent<Refers>().CGet<SkeletonAnimation>("Pet");

        _enemyInfoChar = CGet<Refers>("EnemyInfoChar");
        _enemyTeammateDefendSkill = CGet<Refers>("EnemyTeammateAffectingDefSkill");

        _enemyInfoBottom = CGet<Refers>("EnemyInfoBottom");
        _enemyTeammateHolder = _enemyInfoBottom.CGet<RectTransform>("TeammateHolder");
        _enemyWeaponHolder = _enemyInfoBottom.CGet<RectTransform>("WeaponHolder");
        _enemyWeaponTrickHolder = _enemyInfoBottom.CGet<RectTransform>("WeaponTrickHolder");
        _enemyOtherActionHolder = _enemyInfoBottom.CGet<RectTransform>("OtherActionHolder");

        // As on the self side, child i opens the menu for _enemyTeam[i + 1].
        for (int i = 0; i < _enemyTeammateHolder.childCount; i++)
        {
            int teammateIndex = i + 1;
            Refers teammateRefers = _enemyTeammateHolder.GetChild(i).GetComponent<Refers>();
            _enemyTeammateCharAvatarList[i] = new UICommon.Character.CharacterAvatar(teammateRefers.CGet<UICommon.Character.Avatar.Avatar>("Avatar"), true);
            teammateRefers.CGet<CButton>("Button").ClearAndAddListener(() => ShowCharMenu(_enemyTeam[teammateIndex]));
        }

        // Weapon slots 3 to 5 on both sides display Config.Weapon entries 0 to 2 through i - 3.
        // For example, i = 4 reads weaponIds[1], which is entry 1. Both weapon holders need at
        // least six children.
        short[] weaponIds = new short[3] { 0, 1, 2 };
        for (int i = 3; i < 6; i++)
        {
            Config.WeaponItem weapon = Config.Weapon.Instance[weaponIds[i - 3]];
            Refers selfRefers = _selfWeaponHolder.GetChild(i).GetComponent<Refers>();
            Refers enemyRefers = _enemyWeaponHolder.GetChild(i).GetComponent<Refers>();
            selfRefers.CGet<CImage>("Icon").SetSprite(weapon.Icon);
            selfRefers.CGet<TextMeshProUGUI>("Name").text = weapon.Name;
            enemyRefers.CGet<CImage>("Icon").SetSprite(weapon.Icon);
            enemyRefers.CGet<TextMeshProUGUI>("Name").text = weapon.Name;
        }

        // Both values are read here, before anything moves the mask or the queue, so they capture
        // the layout's starting state.
        _trickMaskInitPos = _selfInfoBottom.CGet<RectTransform>("TrickMask").anchoredPosition;
        _trickMaskAndQueuePosOffset = _trickMaskInitPos.x - _selfInfoBottom.CGet<RectTransform>("TrickQueue").anchoredPosition.x;
        #endregion

        // 战斗面板

        _pauseToggle = CGet<CToggle>("PauseToggle");
        _moveClickRect = CGet<RectTransform>("MoveClickArea");
        _spineLayer = CGet<RectTransform>("SpineLayer");
        _dataCompare = CGet<Refers>("DataCompare");
        _skillScroll = CGet<CScrollRect>("CombatSkillScroll");

        _particleCamera = CGet<Camera>("ParticleCamera");
        _particleHolder = CGet<Transform>("ParticleHolder");

        // The particle camera renders into a 2560 by 1440 texture with no depth buffer. The raw
        // image displays that texture, and its rect is kept in _particleRenderRect.
        RenderTexture targetTexture = new RenderTexture(2560, 1440, 0);
        CRawImage rawImage = CGet<CRawImage>("ParticleRenderTexture");
        _particleCamera.targetTexture = targetTexture;
        rawImage.texture = targetTexture;
        rawImage.gameObject.SetActive(true);
        _particleRenderRect = rawImage.rectTransform;

        // Pausing sends a time scale of 0. Unpausing sends _displayTimeScale as it stands at that
        // moment. The pause tips object follows the toggle state.
        _pauseToggle.onValueChanged.AddListener((bool isOn) =>
        {
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 39, isOn ? 0f : _displayTimeScale);
            CGet<GameObject>("PauseTips").SetActive(isOn);
        });


        // The trick holder's drag rotation reports progress to OnDragChangeTrick and its release
        // to OnDragChangeTrickEnd.
        var selfDragRotate = _selfWeaponTrickHolder.GetComponent<UIDragRotate>();
        selfDragRotate.OnDraging = OnDragChangeTrick;
        selfDragRotate.OnDragEnd = OnDragChangeTrickEnd;

        // The slider value is inverted before sending. A slider at 30 sends 70, and the
        // float-to-sbyte cast drops fractions, so 29.6 gives 70.4 and sends 70. The currently
        // selected weapon index is sent with it. Nothing is sent while
        // _autoSettingWeaponInnerRatioSlider is true.
        _selfInfoBottom.CGet<Refers>("WeaponInnerRatio").CGet<CSlider>("InnerRatioSlider").onValueChanged.AddListener((float value) =>
        {
            if (!_autoSettingWeaponInnerRatioSlider)
                GameDataBridge.AddMethodCall(Element.GameDataListenerId, 8, 34, _selfWeaponIndex, (sbyte)(100 - value));
        });
    }

    #endregion

    #region OnEnable

    /// <summary>
    /// Subscribes to the quit-confirmation event and resets both camera flags. A new camera
    /// enumerator is created on each enable, so the camera loop starts from its beginning. The
    /// enumerator is stored so OnDisable can stop this same instance.
    /// </summary>
    private void OnEnable()
    {
        GEvent.Add(EEvents.OnConfirmQuitGameState, OnConfirmQuitGameState);
        _cameraAdjustCoroutine = UpdateCameraPos();
        _lockCamera = false;
        _limitCameraAdjustSpeed = false;
        StartCoroutine(_cameraAdjustCoroutine);
    }

    #endregion

    #region OnDisable

    /// <summary>
    /// Undoes OnEnable's subscription and stops the stored camera coroutine. It then returns each
    /// active child of the particle holder to the pool, using the GameObject's name as the pool
    /// key. Inactive children are skipped. Each child is expected to carry a ParticleSystem, since
    /// the result of GetComponent is dereferenced directly.
    /// </summary>
    private void OnDisable()
    {
        GEvent.Remove(EEvents.OnConfirmQuitGameState, OnConfirmQuitGameState);
        StopCoroutine(_cameraAdjustCoroutine);
        for (int i = 0; i < _particleHolder.childCount; i++)
        {
            var particle = _particleHolder.GetChild(i).GetComponent<ParticleSystem>();
            if (!particle.gameObject.activeSelf) continue;

            PoolManager.Destroy(particle.gameObject.name, particle.gameObject);
        }
    }

    #endregion

    #region OnDestroy

    /// <summary>
    /// Removes the six keys that Awake registered and every particle key that Preload recorded in
    /// _commonParticleNameList.
    /// </summary>
    private void OnDestroy()
    {
        PoolManager.RemoveData(AssistSkillPrefab);
        PoolManager.RemoveData(DefeatMarkPrefabKey);
        PoolManager.RemoveData(TextTipsPrefabKey);
        PoolManager.RemoveData(IconTipsPrefab);
        PoolManager.RemoveData(EffectTipsPrefabKey);
        PoolManager.RemoveData(TrickPrefabKey);
        foreach (var name in _commonParticleNameList)
            PoolManager.RemoveData(name);
    }

    #endregion

    #region OnApplicationFocus

    /// <summary>
    /// Losing focus empties the held move keys, so no move key stays recorded as held after the
    /// window loses focus. Regaining focus changes nothing.
    /// </summary>
    private void OnApplicationFocus(bool focus)
    {
        if (!focus)
            _moveKeyDownList.Clear();
    }

    #endregion
}
