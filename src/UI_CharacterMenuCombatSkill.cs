/*
 * Drives the combat-skill sub-page of the character menu, whose four tabs (overview, detail,
 * attainment, practice) are selected through CurTabIndex; attainment and practice are usable only
 * while the Taiwu character is shown. Data comes in two ways: a CombatSkillMonitor for the current
 * character fires listeners for qualifications, attainments, learned skills and attainment panels,
 * while OnNotifyGameData receives monitored field changes and the replies to method calls sent
 * through GameDataBridge. A learned-skill change requests display data, and only when
 * _displayDataDict holds one entry per learned skill is _skillDataInited set and the lists and
 * attainment panels built. Selecting a practice skill requests the practice cost and break plate,
 * whose replies drive UpdatePracticeBtn and UpdateBreakPlateInfo. Every type toggle is routed
 * through OnSkillTypeTogChange so all tabs stay on the same skill type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Assets.Scripts.Game;
using Assets.Scripts.Game.Model;
using Config;
using DG.Tweening;
using DG.Tweening.Core;
using FrameWork;
using GameData.Common;
using GameData.Domains.Character;
using GameData.Domains.CombatSkill;
using GameData.Domains.Item;
using GameData.Domains.Taiwu;
using GameData.GameDataBridge;
using GameData.Serializer;
using GameData.Utilities;
using UnityEngine;
using Material = UnityEngine.Material;
using UnityEngine.Events;
using UnityEngine.UI;
using GameData.Domains;
using TMPro;

public class UI_CharacterMenuCombatSkill : UI_CharacterMenuSubPageBase
{
    /// <summary>
    /// Sprite name for a page slot of an attainment book whose page has not been read; read slots
    /// get a sprite from _bookGrade2ReadedPageImg instead.
    /// </summary>
    private const string NotReadPageImg = "charactermenu3_14_shuben_12";
    /// <summary>
    /// Folder joined with a name from _sectAttainmentTexture through Path.Combine when
    /// UpdateAttainmentEffect loads a sect texture.
    /// </summary>
    private const string AttainmentEffectTexturePath = "RemakeResources/Textures/CombatSkill/";
    /// <summary>
    /// localScale of _dragScaleRoot for each overview zoom level, indexed by the overview toggle
    /// key (0 all, 1 mid, 2 big). Wheel zooming inside view k is bounded by
    /// _overviewScale[max(k-1,0)] and _overviewScale[k], so the mid view zooms between 0.3 and 0.65
    /// and the big view between 0.65 and 1.
    /// </summary>
    private readonly float[] _overviewScale = new float[3] {0.3f, 0.65f, 1f};
    private readonly string[] _bookGrade2ReadedPageImg = new string[3] {"charactermenu3_14_shuben_11", "charactermenu3_14_shuben_10", "charactermenu3_14_shuben_9"};
    /// <summary>
    /// Texture names keyed by sect org template id, covering ids 1 to 15; UpdateAttainmentEffect
    /// looks one up only when the sect type is greater than zero.
    /// </summary>
    private readonly Dictionary<sbyte, string> _sectAttainmentTexture = new Dictionary<sbyte, string>()
    {
        [1] = "charactermenu3_20_menpaichahua_0",
        [2] = "charactermenu3_20_menpaichahua_1",
        [3] = "charactermenu3_20_menpaichahua_2",
        [4] = "charactermenu3_20_menpaichahua_3",
        [5] = "charactermenu3_20_menpaichahua_4",
        [6] = "charactermenu3_20_menpaichahua_5",
        [7] = "charactermenu3_20_menpaichahua_6",
        [8] = "charactermenu3_20_menpaichahua_7",
        [9] = "charactermenu3_20_menpaichahua_8",
        [10] = "charactermenu3_20_menpaichahua_9",
        [11] = "charactermenu3_20_menpaichahua_10",
        [12] = "charactermenu3_20_menpaichahua_11",
        [13] = "charactermenu3_20_menpaichahua_12",
        [14] = "charactermenu3_20_menpaichahua_13",
        [15] = "charactermenu3_20_menpaichahua_14",
    };
    /// <summary>
    /// Target value of the "_rongjie" float on a slot's light material, indexed by attainment level
    /// 0 to 3; level 0 tweens it to 0.475 and level 3 to 1.
    /// </summary>
    private readonly float[] _particleDissolveParam = new float[4] {0.475f, 0.565f, 0.71f, 1f};
    /// <summary>
    /// Per attainment level, three target "_EffectRange" values, one for each of the three images
    /// in an effect slot; level 0 sets all three to 1 and level 3 to 0.
    /// </summary>
    private readonly float[][] _particleRangeParams = new float[4][]
    {
        new float[3] {1f, 1f, 1f},
        new float[3] {0.66f, 0.64f, 0.69f},
        new float[3] {0.27f, 0.25f, 0.32f},
        new float[3] {0f, 0f, 0f},
    };
    /// <summary>
    /// Per attainment level, three target "_GradientStart" values for the three images of an effect
    /// slot, laid out like _particleRangeParams.
    /// </summary>
    private readonly float[][] _particleGradientParams = new float[4][]
    {
        new float[3] {1f, 1f, 1f},
        new float[3] {0.36f, 0.4f, 0.51f},
        new float[3] {0f, 0.1f, 0.2f},
        new float[3] {0.1f, 0f, 0f},
    };
    
    /// <summary>
    /// Read once in OnInit and compared with CharacterMenu.CurCharacterId throughout to decide
    /// whether the Taiwu-only parts are filled in.
    /// </summary>
    private int _taiwuCharId;
    /// <summary>
    /// Taiwu's value from monitored character field 67, kept current by OnNotifyGameData; shown in
    /// both Exp labels and compared against _practiceCostExp.
    /// </summary>
    private int _exp;
    
    /// <summary>
    /// Display data per skill template id for the character being shown. Cleared on every
    /// learned-skill change and refilled from the display-data reply; its count reaching the
    /// learned-skill count is what marks the data as ready.
    /// </summary>
    private readonly Dictionary<short, CombatSkillDisplayData> _displayDataDict = new Dictionary<short, CombatSkillDisplayData>();
    /// <summary>
    /// Shared list object handed to both the detail scroll and the practice scroll, so it is
    /// cleared and refilled in place rather than replaced.
    /// </summary>
    private readonly List<CombatSkillDisplayData> _allCombatSkillList = new List<CombatSkillDisplayData>();
    /// <summary>
    /// Filled by merging modifications of monitored field 14 of domain 5; UpdateRebreakBtn reads
    /// LastClearBreakPlateTime from it for the selected skill.
    /// </summary>
    private readonly Dictionary<short, TaiwuCombatSkill> _taiwuCombatSkill = new Dictionary<short, TaiwuCombatSkill>();
    private CharacterDataMonitor.CombatSkillMonitor _dataMonitor;
    /// <summary>
    /// One plan id per skill type, indexed by type; null until the first notification for data 24
    /// arrives, and the attainment panels are not built while it is null.
    /// </summary>
    private sbyte[] _attainmentPlanIds;
    /// <summary>
    /// Percentage from monitored character field 92 that scales a skill's InnerRatioChangeRange
    /// into the allowed inner-ratio range.
    /// </summary>
    private short _charInnerRatio;
    /// <summary>
    /// Experience needed for the next practice step, set by the reply to method 45 or by the
    /// practice reply in OnClick.
    /// </summary>
    private int _practiceCostExp;
    /// <summary>
    /// Break plate of the selected skill from the reply to method 47; the practice code treats null
    /// as no break plate record.
    /// </summary>
    private GameData.Domains.Taiwu.SkillBreakPlate _breakPlate;
    
    /// <summary>
    /// True only once display data exists for every learned skill (or there are none); attainment
    /// panels and ShowAfterRefresh for tabs 1 and 3 wait on it.
    /// </summary>
    private bool _skillDataInited = false;
    /// <summary>
    /// Cleared on character change and on a plan change so the next InitAttainmentPanels call
    /// rebuilds all fourteen types instead of returning early.
    /// </summary>
    private bool _attainmentPanelInited = false;
    
    /// <summary>
    /// While false, Update does nothing and tween durations drop to zero so layout changes snap
    /// into place.
    /// </summary>
    private bool _subPageVisible;
    
    private Refers _overviewRefers;
    /// <summary>
    /// True only for the duration of the toggle change made by OnMouseWheelProgressFull, so
    /// OnOverviewTogChange picks a target scale that continues the wheel zoom instead of the view's
    /// own scale.
    /// </summary>
    private bool _overviewUseCurrScale = false;
    /// <summary>
    /// Anchored position and pivot saved per zoom level when the all view is entered, restored when
    /// leaving it; OnEnable resets them to zero and centre.
    /// </summary>
    private readonly Vector2[] _lastOverviewPos = new Vector2[3];
    private readonly Vector2[] _lastOverviewPivot = new Vector2[3];
    private CToggleGroup _overviewTypeTogGroup;
    private CToggleGroup _overviewTogGroup;
    private RectTransform _dragScaleRoot;
    private RectTransform _allViewSkillTypeHolder;
    private RectTransform _midViewSkillTypeHolder;
    private RectTransform _bigViewSkillTypeHolder;
    private MouseWheelScale _mouseWheelScale;
    
    private Refers _detailRefers;
    private CombatSkillScrollView _detailSkillScroll;
    
    private Refers _attainmentRefers;
    private CToggleGroup _attainmentTypeTogGroup;
    private CToggleGroup _attainmentGradeTogGroup;
    private CToggleGroup _presetTogGroup;
    private CombatSkillScrollView _attainmentSelectSkillScroll;
    /// <summary>
    /// Filtered copy of _allCombatSkillList rebuilt by UpdateAttainmentSkillList for the attainment
    /// selection scroll.
    /// </summary>
    private readonly List<CombatSkillDisplayData> _attainmentSkillList = new List<CombatSkillDisplayData>();
    /// <summary>
    /// Scratch list shared by GetAttainmentPanelString and UpdateAttainmentEffect; each call clears
    /// it first, so its contents are only valid until the next call.
    /// </summary>
    private readonly List<CombatSkillHelper.AttainmentSectInfo> _sectInfos = new List<CombatSkillHelper.AttainmentSectInfo>(9);
    /// <summary>
    /// Sect and level last applied to each of the three effect slots; UpdateAttainmentEffect
    /// compares against them to skip slots whose state did not change.
    /// </summary>
    private readonly sbyte[] _attainmentSects = new sbyte[3];
    private readonly int[] _attainmentLevels = new int[3];
    /// <summary>
    /// Three effect slots, each with a light image, a light-change image and three effect images;
    /// the nine effect images are stored at index slot * 3 + child.
    /// </summary>
    private readonly RectTransform[] _attainmentEffects = new RectTransform[3];
    private readonly RawImage[] _attainmentEffectLights = new RawImage[3];
    private readonly Material[] _attainmentEffectLightMats = new Material[3];
    private readonly RawImage[] _attainmentEffectLightChangeImgs = new RawImage[3];
    private readonly Material[] _attainmentEffectLightChangeMats = new Material[3];
    private readonly RawImage[] _attainmentEffectImgs = new RawImage[9];
    private readonly Material[] _attainmentEffectImgMats = new Material[9];
    /// <summary>
    /// Snapshot of each effect image's "_EffectRange" and "_GradientStart" taken when a slot's
    /// tween starts, used as the tween's starting values.
    /// </summary>
    private readonly float[] _currRangeParams = new float[9];
    private readonly float[] _currGradientParams = new float[9];
    /// <summary>
    /// Running tweens per effect slot, killed before a new one is stored so two animations never
    /// drive the same slot.
    /// </summary>
    private readonly Tweener[] _attainmentEffectChangeTweeners = new Tweener[3];
    private readonly Tween[] _attainmentTextureChangeTweeners = new Tween[3];
    private readonly Tweener[] _attainmentTextureFadeTweeners = new Tweener[3];
    
    private Refers _practiceRefers;
    private RectTransform _practicePanel;
    private CToggleGroup _outlinePageTogGroup;
    private CToggleGroup _otherPageTogGroup;
    private CombatSkillScrollView _practiceSelectSkillScroll;
    /// <summary>
    /// Template id of the skill selected for practice, or -1 for none.
    /// </summary>
    private short _currPracticeSelectedSkillId;
    /// <summary>
    /// Maps the key of each left page toggle to the right page at the same position and back,
    /// filled in InitPractice.
    /// </summary>
    private readonly Dictionary<int, int> _reverseOtherPageDict = new Dictionary<int, int>();
    /// <summary>
    /// Set while UpdateBreakPlateInfo changes page toggles itself, so the toggle callbacks skip
    /// UpdateBreakInfo, which is called once afterwards.
    /// </summary>
    private bool _autoSelectingPage;
    /// <summary>
    /// Allowed inner-ratio bounds (x minimum, y maximum) for the selected skill, always within 0 to
    /// 100; UpdateInnerRatio clamps to it.
    /// </summary>
    private Vector2Int _innerRatioRange;

    /// <summary>
    /// Static, so the selected tab (0 overview, 1 detail, 2 attainment, 3 practice) survives the
    /// page being closed and reopened.
    /// </summary>
    public static int CurTabIndex = 0;

    public override sbyte Key => 5;

    /// <summary>
    /// Resets per-open state; UpdateMonitorData is hooked to the listener id becoming ready, and
    /// that is where the monitor for the current character is attached.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox)
    {
        _taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
        _attainmentPanelInited = false;
        _attainmentPlanIds = null;
        _currPracticeSelectedSkillId = -1;
        Element.OnListenerIdReady += UpdateMonitorData;
    }

    public override void InitMonitorFieldIds()
    {
        // Subscribes to all of fields 14 and 24 of domain 5 and to subfields 67 and 92 of the
        // Taiwu character in domain 4; OnNotifyGameData routes these to _taiwuCombatSkill,
        // _attainmentPlanIds, _exp and _charInnerRatio.
        MonitorFields.Add(new MonitorDataField(5, 14, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(5, 24, ulong.MaxValue, null));
        MonitorFields.Add(new MonitorDataField(4, 0, (uint) _taiwuCharId, new uint[2] {67, 92}));
    }
    
    public void Awake()
    {
        // Caches the overview controls; InitPreOnToggle is called on each toggle group before its
        // callback is assigned, and the wheel scaler stays disabled until a zoomed view finishes
        // animating.
        _overviewRefers = CGet<Refers>("Overview");
        _dragScaleRoot = _overviewRefers.CGet<RectTransform>("DragScaleRoot");
        _allViewSkillTypeHolder = _overviewRefers.CGet<RectTransform>("AllViewSkillTypeHolder");
        _midViewSkillTypeHolder = _overviewRefers.CGet<RectTransform>("MidViewSkillTypeHolder");
        _bigViewSkillTypeHolder = _overviewRefers.CGet<RectTransform>("BigViewSkillTypeHolder");
        _overviewTypeTogGroup = _overviewRefers.CGet<CToggleGroup>("TypeTogGroup");
        _overviewTypeTogGroup.InitPreOnToggle();
        _overviewTypeTogGroup.OnActiveToggleChange = OnSkillTypeTogChange;
        _overviewTogGroup = _overviewRefers.CGet<CToggleGroup>("ViewTogGroup");
        _overviewTogGroup.InitPreOnToggle();
        _overviewTogGroup.OnActiveToggleChange = OnOverviewTogChange;
        _mouseWheelScale = _dragScaleRoot.GetComponent<MouseWheelScale>();
        _mouseWheelScale.enabled = false;

        _detailRefers = CGet<Refers>("Detail");
        _detailSkillScroll = _detailRefers.CGet<CombatSkillScrollView>("DetailSkillScroll");
        _detailSkillScroll.Init();
        // The detail scroll is given the shared _allCombatSkillList; later refreshes call
        // SetCombatSkillList again with the same list.
        _detailSkillScroll.SetCombatSkillList(_allCombatSkillList, true, false, "charmenu_combatskill_detail");
        // Reroutes the detail scroll's type filter through OnSkillTypeTogChange, keeping its
        // original handler for later invocation.
        InitTypeTogGroupCallback(_detailSkillScroll.SortAndFilter);
        
        InitAttainmentPanel();
        InitPractice();

        // Fourteen skill types; each overview holder must have its type cards as children in type
        // order, since child index equals type.
        for (sbyte type = 0; type < 14; type++)
        {
            CombatSkillTypeItem item = Config.CombatSkillType.Instance[type];
            string typeName = item.Name;
            InitSkillTypeItem(_allViewSkillTypeHolder, type, typeName);
            InitSkillTypeItem(_midViewSkillTypeHolder, type, typeName);
            InitSkillTypeItem(_bigViewSkillTypeHolder, type, typeName);
        }
    }
    
    /// <summary>
    /// Builds the attainment tab: grade toggles, the sliding skill picker, preset plans and the
    /// three sect effect slots with their own material copies.
    /// </summary>
    private void InitAttainmentPanel()
    {
        _attainmentRefers = CGet<Refers>("Attainment");
        Refers attainmentPanelRefers = _attainmentRefers.CGet<Refers>("AttainmentPanel");
        RectTransform attainmentPanelTrans = attainmentPanelRefers.GetComponent<RectTransform>();
        RectTransform attainmentBookHolder = attainmentPanelRefers.CGet<RectTransform>("BookHolder");
        _attainmentGradeTogGroup = attainmentBookHolder.GetComponent<CToggleGroup>();
        CToggle selectSkillTog = _attainmentRefers.CGet<CToggle>("SelectAttainmentSkill");
        RectTransform selectSkill = _attainmentRefers.CGet<RectTransform>("SelectSkill");
        CanvasGroup typeTogCanvas = _attainmentRefers.CGet<CanvasGroup>("TypeTogBack");
        _attainmentTypeTogGroup = _attainmentRefers.CGet<CToggleGroup>("CombatSkillTypeTogGroup");
        _attainmentTypeTogGroup.InitPreOnToggle();
        _attainmentTypeTogGroup.OnActiveToggleChange = OnSkillTypeTogChange;
        _attainmentGradeTogGroup.InitPreOnToggle();
        // Keeps one grade always selected: when an interactable toggle is switched off with
        // nothing replacing it, it is switched back on. Otherwise the new grade gets its check
        // mark and the picker is opened if closed, refreshed if switching between grades, or
        // closed when a grade is selected with no previous one.
        _attainmentGradeTogGroup.OnActiveToggleChange = (togNew, togOld) =>
        {
            if (togNew == null && togOld != null && togOld.interactable)
            {
                _attainmentGradeTogGroup.Set(togOld, true);
            }
            else
            {
                if (togNew != null)
                {
                    Refers refers = togNew.GetComponent<Refers>();
                    refers.CGet<GameObject>("MouseOver").SetActive(false);
                    refers.CGet<GameObject>("CheckMark").SetActive(true);
                    if (!selectSkillTog.isOn)
                        selectSkillTog.isOn = true;
                    else if (togOld != null)
                        UpdateAttainmentSkillList();
                    else
                        selectSkillTog.isOn = false;
                }
                if (togOld != null)
                {
                    Refers refers = togOld.GetComponent<Refers>();
                    refers.CGet<GameObject>("MouseOver").SetActive(false);
                    refers.CGet<GameObject>("CheckMark").SetActive(false);
                }
            }
        };
        // Hover highlights only appear on unselected books, so a checked book keeps its check look
        // while hovered.
        for (int i = 0; i < attainmentBookHolder.childCount; i++)
        {
            CToggle bookTog = attainmentBookHolder.GetChild(i).GetComponent<CToggle>();
            PointerTrigger trigger = bookTog.GetComponent<PointerTrigger>();
            GameObject mouseOverImg = bookTog.GetComponent<Refers>().CGet<GameObject>("MouseOver");
            trigger.EnterEvent.AddListener(() =>
            {
                if (!bookTog.isOn)
                    mouseOverImg.SetActive(true);
            });
            trigger.ExitEvent.AddListener(() =>
            {
                if (!bookTog.isOn)
                    mouseOverImg.SetActive(false);
            });
        }
        
        // The skill picker starts parked at x 640, off the panel; the listener below slides it to
        // 0 and pushes the attainment panel to -303 when opened.
        selectSkill.anchoredPosition = new Vector2(640, 0);
        // Animates the picker open or closed, snapping when the page is hidden. Type toggles are
        // disabled at once and re-enabled after their fade only when the picker closes, so the
        // type cannot change while the picker is open.
        selectSkillTog.onValueChanged.AddListener(on =>
        {
            RectTransform otherSkillTog = selectSkillTog.GetComponent<RectTransform>();
            float useAniTime = _subPageVisible ? 0.2f : 0f;
            RectTransform skillToggle = otherSkillTog.GetChild(0).GetChild(0).GetComponent<RectTransform>();
            RectTransform typeToggle = otherSkillTog.GetChild(1).GetChild(0).GetComponent<RectTransform>();
            skillToggle.DOKill();
            typeToggle.DOKill();
            skillToggle.DOLocalRotate(Vector3.zero.SetZ(on ? 90 : 0), useAniTime);
            typeToggle.DOLocalRotate(Vector3.zero.SetZ(on ? 90 : 0), useAniTime);
            selectSkill.DOKill();
            selectSkill.DOAnchorPosX(on ? 0 : 640, useAniTime);
            attainmentPanelTrans.DOKill();
            attainmentPanelTrans.DOAnchorPosX(on ? -303 : 0, useAniTime);
            _attainmentTypeTogGroup.SetInteractable(false);
            typeTogCanvas.DOKill();
            typeTogCanvas.DOFade(on ? 0 : 1, useAniTime).OnComplete(() => _attainmentTypeTogGroup.SetInteractable(!on));
            // Opening the picker refreshes its list for the current type and grade.
            if (on)
                UpdateAttainmentSkillList();
        });
        _attainmentSelectSkillScroll = _attainmentRefers.CGet<CombatSkillScrollView>("CombatSkillScrollView");
        _attainmentSelectSkillScroll.Init();
        _attainmentSelectSkillScroll.SetCombatSkillList(_attainmentSkillList, true, true, "charmenu_combatskill_attainment", OnRenderAttainmentSkill);
        InitTypeTogGroupCallback(_attainmentSelectSkillScroll.SortAndFilter);
        _presetTogGroup = _attainmentRefers.CGet<CToggleGroup>("PresetTogGroup");
        _presetTogGroup.InitPreOnToggle();
        // Choosing a different preset plan for the current type sends method 39 with the type and
        // plan, stores the plan locally and clears _attainmentPanelInited so the next panel update
        // rebuilds from the new plan.
        _presetTogGroup.OnActiveToggleChange = (togNew, togOld) =>
        {
            sbyte type = (sbyte) _attainmentTypeTogGroup.GetActive().Key;
            if (togNew.Key == _attainmentPlanIds[type])
                return;
            _attainmentPanelInited = false;
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort) 5, (ushort) 39, type, (sbyte) togNew.Key);
            _attainmentPlanIds[type] = (sbyte) togNew.Key;
        };
        // Sets up each of the three effect slots: child 3 is the light, child 4 the light-change
        // image (hidden until a texture swap) and children 0 to 2 the effect images. The sect
        // starts at 127 so the first UpdateAttainmentEffect call differs from any real value and
        // applies.
        for (int i = 0; i < _attainmentEffects.Length; i++)
        {
            _attainmentSects[i] = 127;
            _attainmentEffects[i] = _attainmentRefers.CGet<RectTransform>($"AttainmentEffect{i}");
            _attainmentEffectLights[i] = _attainmentEffects[i].GetChild(3).GetComponent<RawImage>();
            // Each image gets its own copy of its material, so animating one slot does not change
            // the others.
            _attainmentEffectLights[i].material = new Material(_attainmentEffectLights[i].material);
            _attainmentEffectLightMats[i] = _attainmentEffectLights[i].material;
            _attainmentEffectLightChangeImgs[i] = _attainmentEffects[i].GetChild(4).GetComponent<RawImage>();
            _attainmentEffectLightChangeImgs[i].material = new Material(_attainmentEffectLightChangeImgs[i].material);
            _attainmentEffectLightChangeMats[i] = _attainmentEffectLightChangeImgs[i].material;
            _attainmentEffectLightChangeImgs[i].gameObject.SetActive(false);
            for (int j = 0; j < 3; j++)
            {
                int index = i * 3 + j;
                _attainmentEffectImgs[index] = _attainmentEffects[i].GetChild(j).GetComponent<RawImage>();
                _attainmentEffectImgs[index].material = new Material(_attainmentEffectImgs[index].material);
                _attainmentEffectImgMats[index] = _attainmentEffectImgs[index].material;
            }
        }
    }

    /// <summary>
    /// Builds the practice tab: outline page toggles, ten other-page toggles, the inner-ratio
    /// slider and the skill picker.
    /// </summary>
    private void InitPractice()
    {
        _practiceRefers = CGet<Refers>("Practice");
        _practicePanel = _practiceRefers.CGet<RectTransform>("PracticePanel");
        // Step count and page icons start empty and hidden until a skill is selected.
        _practiceRefers.CGet<TextMeshProUGUI>("StepCount").text = "";
        _practiceRefers.CGet<RectTransform>("PageIconHolder").gameObject.SetActive(false);
        _outlinePageTogGroup = _practiceRefers.CGet<CToggleGroup>("OutlineTogGroup");
        List<CToggle> outlineTogs = _outlinePageTogGroup.GetAll();
        // Refers.UserInt records whether the pointer is over the toggle (1) or not (0), so
        // deselecting a toggle keeps its mouse-over image while still hovered.
        foreach (CToggle tog in outlineTogs)
        {
            PointerTrigger trigger = tog.GetComponent<PointerTrigger>();
            GameObject mouseOver = tog.GetComponent<Refers>().CGet<GameObject>("MouseOver");
            tog.GetComponent<Refers>().CGet<GameObject>("HighLight").SetActive(false);
            tog.GetComponent<Refers>().CGet<MouseTipDisplayer>("PageTips").PresetParam[0] = LocalStringManager.Get(336);
            mouseOver.SetActive(false);
            trigger.EnterEvent.AddListener(() =>
            {
                tog.GetComponent<Refers>().UserInt = 1;
                if (tog.interactable)
                    mouseOver.SetActive(true);
            });
            trigger.ExitEvent.AddListener(() =>
            {
                tog.GetComponent<Refers>().UserInt = 0;
                if (!tog.isOn)
                    mouseOver.SetActive(false);
            });
        }
        _outlinePageTogGroup.InitPreOnToggle();
        // The selected outline page shows its highlight; the deselected one loses it, and its
        // mouse-over too unless still hovered. A user change refreshes the break preview.
        _outlinePageTogGroup.OnActiveToggleChange = (togNew, togOld) =>
        {
            if (togNew != null)
            {
                togNew.GetComponent<Refers>().CGet<GameObject>("HighLight").SetActive(true);
                togNew.GetComponent<Refers>().CGet<GameObject>("MouseOver").SetActive(true);
            }
            if (togOld != null)
            {
                bool hovering = togOld.GetComponent<Refers>().UserInt == 1;
                togOld.GetComponent<Refers>().CGet<GameObject>("HighLight").SetActive(false);
                if (!hovering)
                    togOld.GetComponent<Refers>().CGet<GameObject>("MouseOver").SetActive(false);
            }
            if (!_autoSelectingPage)
            {
                UpdateBreakInfo();
            }
        };
        _otherPageTogGroup = _practiceRefers.CGet<CToggleGroup>("OtherPageTogGroup");
        List<CToggle> otherTogs = _otherPageTogGroup.GetAll();
        foreach (CToggle tog in otherTogs)
        {
            PointerTrigger trigger = tog.GetComponent<PointerTrigger>();
            GameObject mouseOver = tog.GetComponent<Refers>().CGet<GameObject>("MouseOver");
            tog.GetComponent<Refers>().CGet<GameObject>("HighLight").SetActive(false);
            mouseOver.SetActive(false);
            trigger.EnterEvent.AddListener(() =>
            {
                tog.GetComponent<Refers>().UserInt = 1;
                if (tog.interactable)
                    mouseOver.SetActive(true);
            });
            trigger.ExitEvent.AddListener(() =>
            {
                tog.GetComponent<Refers>().UserInt = 0;
                if (!tog.isOn)
                    mouseOver.SetActive(false);
            });
        }
        // Assigns keys to the ten other-page toggles: the first five are left pages for positions
        // 1 to 5 and the next five right pages, and each left/right pair is registered both ways
        // in _reverseOtherPageDict.
        for (byte index = 1; index <= 5; index++)
        {
            int leftIndex = CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Left, index);
            int rightIndex = CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Right, index);
            otherTogs[index - 1].Key = leftIndex;
            otherTogs[5 + index - 1].Key = rightIndex;
            _reverseOtherPageDict.Add(leftIndex, rightIndex);
            _reverseOtherPageDict.Add(rightIndex, leftIndex);
        }
        _otherPageTogGroup.InitPreOnToggle();
        _otherPageTogGroup.OnActiveToggleChange = (togNew, togOld) =>
        {
            if (togNew != null)
            {
                togNew.GetComponent<Refers>().CGet<GameObject>("HighLight").SetActive(true);
                togNew.GetComponent<Refers>().CGet<GameObject>("MouseOver").SetActive(true);
                // Switches off the opposite page at the same position, so at most one of each
                // left/right pair is selected.
                _otherPageTogGroup.Set(_reverseOtherPageDict[togNew.Key], false, false);
            }
            if (togOld != null)
            {
                bool hovering = togOld.GetComponent<Refers>().UserInt == 1;
                togOld.GetComponent<Refers>().CGet<GameObject>("HighLight").SetActive(false);
                if (!hovering)
                    togOld.GetComponent<Refers>().CGet<GameObject>("MouseOver").SetActive(false);
            }
            if (!_autoSelectingPage)
            {
                UpdateBreakInfo();
            }
        };
        // The slider measures the outer share, so the inner ratio is 100 minus its value; a value
        // of 30 sends an expected inner ratio of 70 for the selected skill and then refreshes the
        // bars.
        _practiceRefers.CGet<CSlider>("InnerRatioSlider").onValueChanged.AddListener(value =>
        {
            sbyte ratio = (sbyte) (100f - value);
            GameDataBridge.AddDataModification(7, 0, (ulong) new CombatSkillKey(_taiwuCharId, _currPracticeSelectedSkillId), 6u, ratio);
            UpdateInnerRatio(ratio);
        });
        // The picker is opened at start; the listener slides it and the practice panel.
        CToggle selectCombatSkillToggle = _practiceRefers.CGet<CToggle>("SelectCombatSkill");
        selectCombatSkillToggle.onValueChanged.AddListener(SwitchSelectPracticeSkillShow);
        selectCombatSkillToggle.isOn = true;
        _practiceSelectSkillScroll = _practiceRefers.CGet<CombatSkillScrollView>("CombatSkillScrollView");
        _practiceSelectSkillScroll.Init();
        // The practice scroll also uses the shared _allCombatSkillList; OnRenderPracticeSkill
        // marks the selected skill and wires its click.
        _practiceSelectSkillScroll.SetCombatSkillList(_allCombatSkillList, true, true, "charmenu_combatskill_practice", OnRenderPracticeSkill);
        InitTypeTogGroupCallback(_practiceSelectSkillScroll.SortAndFilter);
    }

    /// <summary>
    /// Original type-filter handlers of the three skill scrolls, saved before being replaced so
    /// OnSkillTypeTogChange can still call each of them.
    /// </summary>
    private readonly List<Action<CToggle, CToggle>> _listTypeFilterOriginCallback = new List<Action<CToggle, CToggle>>();
    private void InitTypeTogGroupCallback(CombatSkillSortAndFilter sortAndFilter)
    {
        CToggleGroup typeTogGroup = sortAndFilter.CGet<CToggleGroup>("TypeFilter");
        _listTypeFilterOriginCallback.Add(typeTogGroup.OnActiveToggleChange);
        typeTogGroup.OnActiveToggleChange = OnSkillTypeTogChange;
    }
    
    /// <summary>
    /// Each enable refreshes the practice info, shuffles the order of the fourteen overview
    /// backgrounds and resets the overview to the all view with saved positions cleared.
    /// </summary>
    public void OnEnable()
    {
        UpdateCurrPracticeSkillInfo();
        RectTransform overviewScrollBack = _overviewRefers.CGet<RectTransform>("ScrollBack");
        List<int> shuffleList = EasyPool.Get<List<int>>();
        shuffleList.Clear();
        for (int type = 0; type < 14; type++)
            shuffleList.Add(type);
        shuffleList.Shuffle();
        // Moves each background named by the shuffled list to the front, giving a new random order
        // each time the page is enabled.
        for (int i = 0; i < shuffleList.Count; i++)
            overviewScrollBack.GetChild(shuffleList[i]).SetAsFirstSibling();
        overviewScrollBack.anchoredPosition = Vector2.zero;
        // The layout group is enabled for one forced rebuild to position the reordered children,
        // then turned off so UIChildScroll can move them without the layout snapping them back.
        overviewScrollBack.GetComponent<HorizontalLayoutGroup>().enabled = true;
        overviewScrollBack.GetComponent<UIChildScroll>().enabled = false;
        LayoutRebuilder.ForceRebuildLayoutImmediate(overviewScrollBack);
        overviewScrollBack.GetComponent<HorizontalLayoutGroup>().enabled = false;
        overviewScrollBack.GetComponent<UIChildScroll>().enabled = true;
        EasyPool.Free(shuffleList);
        
        _overviewUseCurrScale = false;
        // Selects the all view without firing OnOverviewTogChange, leaving the drag root as it is.
        _overviewTogGroup.Set(0, true, sendEvent: false);
        for (int i = 0; i < _overviewScale.Length; i++)
        {
            _lastOverviewPos[i] = Vector2.zero;
            _lastOverviewPivot[i] = Vector2.one / 2;
        }
    }

    /// <summary>
    /// Hides every tab and detaches all monitor listeners; _dataMonitor is cleared so the next
    /// UpdateMonitorData does not detach from it again.
    /// </summary>
    private void OnDisable()
    {
        PelviVikCursor.Instance.RemoveMouseWheelProgressFullHandler(OnMouseWheelProgressFull);
        _overviewRefers.gameObject.SetActive(false);
        _detailRefers.gameObject.SetActive(false);
        _attainmentRefers.gameObject.SetActive(false);
        _practicePanel.gameObject.SetActive(false);
        _dataMonitor?.RemoveActualAgeListener(UpdateQualificationGrowth);
        _dataMonitor?.RemoveGrowthTypeListener(UpdateQualificationGrowth);
        _dataMonitor?.RemoveQualificationsListener(OnQualificationsUpdate);
        _dataMonitor?.RemoveAttainmentListener(OnAttainmentsUpdate);
        _dataMonitor?.RemoveLearnedSkillsListener(OnLearnedCombatSkillUpdate);
        _dataMonitor?.RemoveAttainmentPanelsListener(OnAttainmentPanelsUpdate);
        _dataMonitor = null;
    }

    /// <summary>
    /// Turns wheel input in the overview into view-switch progress. In views 0 and 1, scrolling in
    /// at or past the view's maximum scale adds twice the wheel amount; in views 1 and 2, scrolling
    /// out at or below the minimum does the same; any other scroll passes -1 to AddWheelProgress.
    /// OnMouseWheelProgressFull performs the switch.
    /// </summary>
    private void Update()
    {
        if (!_subPageVisible)
            return;
        if (_mouseWheelScale.CheckListenState() && CurTabIndex == 0)
        {
            float currScale = _dragScaleRoot.localScale.x;
            float scrollWheel = Input.GetAxis("Mouse ScrollWheel");
            int index = _overviewTogGroup.GetActive().Key;
            float min = _overviewScale[Mathf.Max(index - 1, 0)];
            float max = _overviewScale[index];
            // Example: in the mid view at scale 0.65, a wheel value of 0.1 adds 0.2 progress
            // toward the big view.
            if (index < 2 && currScale >= max && scrollWheel > 0)
            {
                PelviVikCursor.Instance.AddWheelProgress(scrollWheel * 2);
            }
            else if (index > 0 && currScale <= min && scrollWheel < 0)
            {
                PelviVikCursor.Instance.AddWheelProgress(-scrollWheel * 2);
            }
            else if (scrollWheel != 0)
            {
                PelviVikCursor.Instance.AddWheelProgress(-1);
            }
        }
    }

    /// <summary>
    /// Shows the chosen tab; attainment and practice only for Taiwu, with InvisiblePage covering
    /// them for any other character, and refreshes the list the tab shows.
    /// </summary>
    public override void OnSwitchToSubpage(int subPageIndex)
    {
        bool isTaiwu = CharacterMenu.CurCharacterId == _taiwuCharId;
        CurTabIndex = subPageIndex;
        _overviewRefers.gameObject.SetActive(subPageIndex == 0);
        _detailRefers.gameObject.SetActive(subPageIndex == 1);
        _attainmentRefers.gameObject.SetActive(subPageIndex == 2 && isTaiwu);
        _practiceRefers.gameObject.SetActive(subPageIndex == 3 && isTaiwu);
        _overviewTogGroup.gameObject.SetActive(subPageIndex == 0);
        CGet<GameObject>("InvisiblePage").SetActive(subPageIndex >= 2 && !isTaiwu);
        if (subPageIndex == 1)
        {
            UpdateDetailCombatSkillList();
        }
        else if (subPageIndex == 2)
        {
            if (_attainmentRefers.CGet<CToggle>("SelectAttainmentSkill").isOn)
                UpdateAttainmentSkillList();
        }
        else if (subPageIndex == 3)
        {
            if (isTaiwu)
                _practiceSelectSkillScroll.ReRender();
        }
        // Resynchronises the detail panel joint after the active panels changed.
        _detailRefers.GetComponent<MonoJoint>().JointSync();
    }

    /// <summary>
    /// Closes the attainment picker and registers wheel and top-UI handlers. Tabs 1 and 3 are not
    /// shown yet: they call ShowAfterRefresh once skill data is ready.
    /// </summary>
    public override void OnSubpageVisible()
    {
        _attainmentRefers.CGet<CToggle>("SelectAttainmentSkill").isOn = false;
        PelviVikCursor.Instance.AddMouseWheelProgressFullHandler(Element.Name, OnMouseWheelProgressFull);
        _subPageVisible = true;
        GEvent.Add(UiEvents.TopUiChanged, OnTopUiChange);
        CharacterMenu.SetCurPageSubpage(CurTabIndex);
        if (CurTabIndex != 1 && CurTabIndex != 3)
            Element.ShowAfterRefresh();
    }

    public override void OnSubpageInVisible()
    {
        PelviVikCursor.Instance.RemoveMouseWheelProgressFullHandler(OnMouseWheelProgressFull);
        _subPageVisible = false;
        GEvent.Remove(UiEvents.TopUiChanged, OnTopUiChange);
    }

    /// <summary>
    /// Rebinds to the new character's monitor and toggles the Taiwu-only panels; the preset list
    /// needs both Taiwu and CharacterMenu.CanOperate.
    /// </summary>
    public override void OnCurrentCharacterChange(int prevCharacterId)
    {
        UpdateMonitorData();
        bool isTaiwu = CharacterMenu.CurCharacterId == _taiwuCharId;
        CGet<GameObject>("InvisiblePage").SetActive(!isTaiwu && CurTabIndex >= 2);
        if (CurTabIndex >= 2)
        {
            _attainmentRefers.gameObject.SetActive(CurTabIndex == 2 && isTaiwu);
            _practiceRefers.gameObject.SetActive(CurTabIndex == 3 && isTaiwu);
        }
        _attainmentRefers.CGet<GameObject>("PresetList").SetActive(isTaiwu && CharacterMenu.CanOperate);
    }

    /// <summary>
    /// Applies monitored data changes and method replies for the fields registered in
    /// InitMonitorFieldIds and the calls sent elsewhere in this class.
    /// </summary>
    public override void OnNotifyGameData(List<NotificationWrapper> notifications)
    {
        foreach (NotificationWrapper notification in notifications)
        {
            Notification node = notification.Notification;
            switch (node.Type)
            {
                case NotificationType.DataModification:
                {
                    DataUid uid = node.Uid;
                    if (uid.DomainId == 5)
                    {
                        if (uid.DataId == 14)
                        {
                            // Merges the modified entries into the dictionary instead of replacing
                            // it.
                            Serializer.DeserializeModifications(notification.DataPool, node.ValueOffset, _taiwuCombatSkill);
                        }
                        else if (uid.DataId == 24)
                        {
                            // Replaces the plan ids; the panels are built here only if skill data
                            // and attainment panels are both present. InitAttainmentPanels returns
                            // early when already built, so a plan change depends on
                            // _attainmentPanelInited having been cleared.
                            Serializer.Deserialize(notification.DataPool, node.ValueOffset, ref _attainmentPlanIds);
                            if (_skillDataInited && _dataMonitor.AttainmentPanels != null)
                                InitAttainmentPanels();
                        }
                    }
                    if (uid.DomainId == 4 && uid.DataId == 0 && (int) uid.SubId0 == _taiwuCharId)
                    {
                        if (uid.SubId1 == 92u)
                        {
                            // A new inner-ratio percentage changes the selected skill's allowed
                            // range, so the practice info is redrawn.
                            Serializer.Deserialize(notification.DataPool, node.ValueOffset, ref _charInnerRatio);
                            UpdateCurrPracticeSkillInfo();
                        }
                        else if (uid.SubId1 == 67u)
                        {
                            // Experience is always stored, but the labels and practice button are
                            // only refreshed while Taiwu is shown.
                            Serializer.Deserialize(notification.DataPool, node.ValueOffset, ref _exp);
                            if (CharacterMenu.CurCharacterId == _taiwuCharId)
                            {
                                _overviewRefers.CGet<TextMeshProUGUI>("Exp").text = _exp.ToString();
                                _practiceRefers.CGet<TextMeshProUGUI>("Exp").text = _exp.ToString();
                                UpdatePracticeBtn();
                            }
                        }
                    }
                    break;
                }
                case NotificationType.MethodReturn:
                {
                    if (node.DomainId == 7 && node.MethodId == 0)
                    {
                        // Reply with display data for the requested skills, merged by template id
                        // into _displayDataDict.
                        List<CombatSkillDisplayData> skillDataList = null;
                        Serializer.Deserialize(notification.DataPool, node.ValueOffset, ref skillDataList);
                        if (skillDataList != null)
                        {
                            foreach (CombatSkillDisplayData data in skillDataList)
                                _displayDataDict[data.TemplateId] = data;
                        }
                        // Data is ready once there is one entry per learned skill; for Taiwu,
                        // OnLearnedCombatSkillUpdate has already removed hidden skills from
                        // LearnedCombatSkills, so requested and expected counts agree.
                        if (_displayDataDict.Count == _dataMonitor.LearnedCombatSkills.Count)
                        {
                            _skillDataInited = true;
                            _allCombatSkillList.Clear();
                            _allCombatSkillList.AddRange(_displayDataDict.Values);
                            UpdateDetailCombatSkillList();
                            if (_dataMonitor.AttainmentPanels != null && _attainmentPlanIds != null)
                                InitAttainmentPanels();
                            if (CharacterMenu.CurCharacterId == _taiwuCharId)
                            {
                                UpdateDetailCombatSkillList();
                                UpdateAttainmentSkillList();
                                _practiceSelectSkillScroll.SetCombatSkillList(_allCombatSkillList, false, true);
                            }
                            // Tabs 1 and 3 were held back in OnSubpageVisible until this point.
                            if (CurTabIndex == 1 || CurTabIndex == 3)
                                Element.ShowAfterRefresh();
                        }
                    }
                    else if (node.DomainId == 5)
                    {
                        if (node.MethodId == 45)
                        {
                            // Reply to method 45, sent by UpdateCurrPracticeSkillInfo, holding the
                            // practice cost.
                            Serializer.Deserialize(notification.DataPool, node.ValueOffset, ref _practiceCostExp);
                            UpdatePracticeBtn();
                        }
                        else if (node.MethodId == 47)
                        {
                            // Reply to method 47, holding the break plate of the selected skill;
                            // null leads UpdateBreakPlateInfo down its no-plate branch.
                            Serializer.Deserialize(notification.DataPool, node.ValueOffset, ref _breakPlate);
                            UpdateBreakPlateInfo();
                        }
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Handles the practice, break and rebreak buttons of the practice tab.
    /// </summary>
    protected override void OnClick(CButton btn)
    {
        string btnName = btn.name;
        if (btnName == "PracticeBtn")
        {
            AsynchMethodCall<short>(5, 44, _currPracticeSelectedSkillId, (offset, dataPool) =>
            {
                (int skillId, int costExp, int practiceLevel) result = default;
                // The reply is applied only if its skill id still matches the selection, so a
                // reply arriving after the player picked another skill is ignored.
                Serializer.Deserialize(dataPool, offset, ref result);
                if (result.skillId == _currPracticeSelectedSkillId)
                {
                    CombatSkillDisplayData skillData = _displayDataDict[_currPracticeSelectedSkillId];
                    skillData.PracticeLevel = (sbyte) result.practiceLevel;
                    // Below 100 only the level, qualification and cost are updated; at 100 the
                    // whole skill is reloaded, since breakthrough controls then become available.
                    if (skillData.PracticeLevel < 100)
                    {
                        CombatSkillItem skillConfig = Config.CombatSkill.Instance[_currPracticeSelectedSkillId];
                        SkillGradeDataItem gradeData = Config.SkillGradeData.Instance[skillConfig.Grade];
                        int requireQualification = gradeData.PracticeQualificationRequirement;
                        int qualification = _dataMonitor.Qualifications[skillConfig.Type];
                        _practiceCostExp = result.costExp;
                        _practiceRefers.CGet<TextMeshProUGUI>("PracticeLevel").text = $"{skillData.PracticeLevel}%";
                        _practiceRefers.CGet<TextMeshProUGUI>("RequireQualification").text = $"{qualification}/{requireQualification}";
                        UpdatePracticeBtn();
                    }
                    else
                    {
                        UpdateCurrPracticeSkillData();
                    }
                    CombatSkillView view = _practiceSelectSkillScroll.FindActiveItem(_currPracticeSelectedSkillId);
                    view?.SetData(skillData, true, false, false);
                    // Also pushes the new data to the equip-combat-skill page when that page
                    // exists.
                    UIElement.CharacterMenuEquipCombatSkill.UiBaseAs<UI_CharacterMenuEquipCombatSkill>()?.UpdateSkillDisplayData(skillData);
                }
            });
        }
        else if (btnName == "BreakBtn")
        {
            // Packs the selected outline page and every selected other page into a read-page
            // bitmask with SetPageRead and hands it, with the skill id, to the SkillBreakPlate
            // window.
            ArgumentBox argsBox = EasyPool.Get<ArgumentBox>();
            List<CToggle> otherActiveToggles = _otherPageTogGroup.GetAllActive();
            ushort pages = 0;
            pages = CombatSkillStateHelper.SetPageRead(pages, (byte) _outlinePageTogGroup.GetActive().Key);
            for (int i = 0; i < otherActiveToggles.Count; i++)
                pages = CombatSkillStateHelper.SetPageRead(pages, (byte) otherActiveToggles[i].Key);
            argsBox.Set("skillId", _currPracticeSelectedSkillId);
            argsBox.Set("SelectedPage", pages);
            UIElement.SkillBreakPlate.SetOnInitArgs(argsBox);
            UIManager.Instance.ShowUI(UIElement.SkillBreakPlate);
        }
        else if (btnName == "RebreakBtn")
        {
            // Asks for confirmation first; on yes, method 49 is sent for the selected skill and
            // the skill's data is reloaded.
            DialogCmd dialogCmd = new DialogCmd
            {
                Title = LocalStringManager.Get(395),
                Content = LocalStringManager.Get(397),
                Type = DialogCmd.DialogType.YesNo,
                MouseRightCancel = true,
                Yes = () =>
                {
                    GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort) 5, (ushort) 49, _currPracticeSelectedSkillId);
                    UpdateCurrPracticeSkillData();
                }
            };
            UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", dialogCmd));
            UIManager.Instance.ShowUI(UIElement.Dialog);
        }
    }

    private void OnClickSkillType(int index)
    {
        // Switches the character menu to the detail tab, subpage 1.
        CharacterMenu.SetCurPageSubpage(1);
    }
    
    /// <summary>
    /// Rebinds everything to the current character: invalidates the ready flags, shows "-" for
    /// experience when not Taiwu, and moves every listener from the old monitor to the new one. If
    /// the new monitor reports Init, OnDataInit is called.
    /// </summary>
    private void UpdateMonitorData()
    {
        _skillDataInited = false;
        _attainmentPanelInited = false;
        _overviewRefers.CGet<TextMeshProUGUI>("Exp").text = CharacterMenu.CurCharacterId == _taiwuCharId ? _exp.ToString() : "-";
        _practiceRefers.CGet<TextMeshProUGUI>("Exp").text = CharacterMenu.CurCharacterId == _taiwuCharId ? _exp.ToString() : "-";
        _dataMonitor?.RemoveActualAgeListener(UpdateQualificationGrowth);
        _dataMonitor?.RemoveGrowthTypeListener(UpdateQualificationGrowth);
        _dataMonitor?.RemoveQualificationsListener(OnQualificationsUpdate);
        _dataMonitor?.RemoveAttainmentListener(OnAttainmentsUpdate);
        _dataMonitor?.RemoveLearnedSkillsListener(OnLearnedCombatSkillUpdate);
        _dataMonitor?.RemoveAttainmentPanelsListener(OnAttainmentPanelsUpdate);
        _dataMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.CombatSkillMonitor>(CharacterMenu.CurCharacterId);
        _dataMonitor.AddActualAgeListener(UpdateQualificationGrowth);
        _dataMonitor.AddGrowthTypeListener(UpdateQualificationGrowth);
        _dataMonitor.AddQualificationsListener(OnQualificationsUpdate);
        _dataMonitor.AddAttainmentListener(OnAttainmentsUpdate);
        _dataMonitor.AddLearnedSkillsListener(OnLearnedCombatSkillUpdate);
        _dataMonitor.AddAttainmentPanelsListener(OnAttainmentPanelsUpdate);
        if (_dataMonitor.Init)
            _dataMonitor.OnDataInit();
    }
    
    /// <summary>
    /// Shows the growth type and this age's qualification bonus. Returns while age or growth type
    /// is negative. The age is clamped to the last AgeEffect row, so an age past the table uses the
    /// final row.
    /// </summary>
    private void UpdateQualificationGrowth()
    {
        if (_dataMonitor.ActualAge < 0 || _dataMonitor.GrowthType < 0)
            return;
        AgeEffectItem ageEffect = Config.AgeEffect.Instance[Mathf.Min(_dataMonitor.ActualAge, Config.AgeEffect.Instance.Count - 1)];
        int addValue = 0;
        StringBuilder tipText = EasyPool.Get<StringBuilder>();
        tipText.Clear();
        switch (_dataMonitor.GrowthType)
        {
            case SkillQualificationGrowthType.Average:
                tipText.Append(LocalStringManager.Get("LK_Qualification_Growth_Average"));
                addValue = ageEffect.SkillQualificationAverage;
                break;
            case SkillQualificationGrowthType.Precocious:
                tipText.Append(LocalStringManager.Get("LK_Qualification_Growth_Precocious"));
                addValue = ageEffect.SkillQualificationPrecocious;
                break;
            case SkillQualificationGrowthType.LateBlooming:
                tipText.Append(LocalStringManager.Get("LK_Qualification_Growth_LateBlooming"));
                addValue = ageEffect.SkillQualificationLateBlooming;
                break;
        }
        // Positive bonuses show as light blue "+n", zero as grey "+0", and negatives in red with
        // their own minus sign, such as "-3".
        if (addValue > 0)
            tipText.Append($"+{addValue}".SetColor("lightblue"));
        else if (addValue == 0)
            tipText.Append("+0".SetColor("lightgrey"));
        else
            tipText.Append($"{addValue}".SetColor("red"));
        _overviewRefers.CGet<TextMeshProUGUI>("QualificationGrowth").text = tipText.ToString();
        EasyPool.Free(tipText);
    }

    /// <summary>
    /// Writes each of the fourteen qualifications into the matching card of all three overview
    /// holders.
    /// </summary>
    private void OnQualificationsUpdate()
    {
        for (sbyte i = 0; i < 14; i++)
        {
            short value = _dataMonitor.Qualifications[i];
            _allViewSkillTypeHolder.GetChild(i).GetComponent<Refers>().CGet<TextMeshProUGUI>("Qualification").text = value.SetValueColor();
            _midViewSkillTypeHolder.GetChild(i).GetComponent<Refers>().CGet<TextMeshProUGUI>("Qualification").text = value.SetValueColor();
            _bigViewSkillTypeHolder.GetChild(i).GetComponent<Refers>().CGet<TextMeshProUGUI>("Qualification").text = value.SetValueColor();
        }
    }
    
    /// <summary>
    /// Writes each type's attainment into the three overview holders, and into the attainment panel
    /// for the type currently selected there.
    /// </summary>
    private void OnAttainmentsUpdate()
    {
        sbyte index = (sbyte) _attainmentTypeTogGroup.GetActive().Key;
        for (sbyte i = 0; i < 14; i++)
        {
            short value = _dataMonitor.Attainments[i];
            _allViewSkillTypeHolder.GetChild(i).GetComponent<Refers>().CGet<TextMeshProUGUI>("Attainment").text = value.ToString();
            _midViewSkillTypeHolder.GetChild(i).GetComponent<Refers>().CGet<TextMeshProUGUI>("Attainment").text = value.ToString();
            _bigViewSkillTypeHolder.GetChild(i).GetComponent<Refers>().CGet<TextMeshProUGUI>("Attainment").text = value.ToString();
            if (index == i)
                _attainmentRefers.CGet<Refers>("AttainmentPanel").CGet<TextMeshProUGUI>("Attainment").text = _dataMonitor.Attainments[i].ToString();
        }
    }
    
    /// <summary>
    /// Refreshes everything that depends on which skills the character has learned, and requests
    /// display data for them.
    /// </summary>
    private void OnLearnedCombatSkillUpdate()
    {
        if (CharacterMenu.CurCharacterId == _taiwuCharId)
            _dataMonitor.LearnedCombatSkills.RemoveAll(skillId => !Config.CombatSkill.Instance[skillId].PlayerCastBossSkillAni.IsNullOrEmpty());  // 太吾面板不显示太吾绑定的太吾专属技能
        // Clears the display data; when skills exist the reply in OnNotifyGameData completes the
        // setup. With none learned, data is marked ready here and empty lists are built, and
        // ShowAfterRefresh for tabs 1 and 3 is delayed one frame.
        _displayDataDict.Clear();
        if (_dataMonitor.LearnedCombatSkills.Count > 0)
        {
            CombatSkillModel.GetCombatSkillDisplayData(Element.GameDataListenerId, CharacterMenu.CurCharacterId, _dataMonitor.LearnedCombatSkills);
        }
        else
        {
            _skillDataInited = true;
            _allCombatSkillList.Clear();
            UpdateDetailCombatSkillList();
            if (_dataMonitor.AttainmentPanels != null && _attainmentPlanIds != null)
                InitAttainmentPanels();
            if (CharacterMenu.CurCharacterId == _taiwuCharId)
                _practiceSelectSkillScroll.SetCombatSkillList(_allCombatSkillList, false, true);
            if (CurTabIndex == 1 || CurTabIndex == 3)
                SingletonObject.getInstance<YieldHelper>().DelayFrameDo(1, Element.ShowAfterRefresh);
        }
        // Per type, counts learned skills and refreshes the attainment summary, the book counts on
        // the type toggles and the learned counts in all three scroll filters.
        for (sbyte type = 0; type < 14; type++)
        {
            int learnedCount = _dataMonitor.LearnedCombatSkills.FindAll(skillId => Config.CombatSkill.Instance[skillId].Type == type).Count;
            (string typeName, string tipText, _) = GetAttainmentPanelString(type);
            TextMeshProUGUI attainmentDescText = _allViewSkillTypeHolder.GetChild(type).GetComponent<Refers>().CGet<TextMeshProUGUI>("AttainmentDesc");
            attainmentDescText.text = typeName;
            attainmentDescText.transform.parent.GetComponent<MouseTipDisplayer>().PresetParam[0] = tipText;
            _overviewTypeTogGroup.Get(type).GetComponent<Refers>().CGet<TextMeshProUGUI>("BookCount").text = learnedCount.ToString();
            _attainmentTypeTogGroup.Get(type).GetComponent<Refers>().CGet<TextMeshProUGUI>("BookCount").text = learnedCount.ToString();
            _detailSkillScroll.SortAndFilter.SetLearnedCount(type, learnedCount);
            _attainmentSelectSkillScroll.SortAndFilter.SetLearnedCount(type, learnedCount);
            _practiceSelectSkillScroll.SortAndFilter.SetLearnedCount(type, learnedCount);
        }
    }

    /// <summary>
    /// Waits for skill data and plan ids. The first update builds all types; later ones only redraw
    /// the overview type currently selected and the attainment panel.
    /// </summary>
    private void OnAttainmentPanelsUpdate()
    {
        if (!_skillDataInited || _attainmentPlanIds == null)
            return;
        if (!_attainmentPanelInited)
        {
            InitAttainmentPanels();
        }
        else
        {
            sbyte curType = (sbyte) _overviewTypeTogGroup.GetActive().Key;
            UpdateTypeRefers(curType, _midViewSkillTypeHolder.GetChild(curType).GetComponent<Refers>());
            UpdateTypeRefers(curType, _bigViewSkillTypeHolder.GetChild(curType).GetComponent<Refers>(), true);
            UpdateAttainmentPanel();
        }
    }
    
    /// <summary>
    /// Builds attainment books for all fourteen types in the mid and big overviews, then the
    /// attainment panel; runs once until _attainmentPanelInited is cleared.
    /// </summary>
    private void InitAttainmentPanels()
    {
        if (_attainmentPanelInited)
            return;
        for (sbyte type = 0; type < 14; type++)
        {
            UpdateTypeRefers(type, _midViewSkillTypeHolder.GetChild(type).GetComponent<Refers>());
            UpdateTypeRefers(type, _bigViewSkillTypeHolder.GetChild(type).GetComponent<Refers>(), true);
        }
        UpdateAttainmentPanel();
        _attainmentPanelInited = true;
    }

    /// <summary>
    /// Shared by the overview and attainment type toggles and the three scroll type filters. Syncs
    /// all five groups to the new type with SetWithoutNotify, then calls each saved filter handler
    /// so every scroll filters by it.
    /// </summary>
    private void OnSkillTypeTogChange(CToggle togNew, CToggle togOld)
    {
        sbyte type = (sbyte) togNew.Key;
        int currViewTogIndex = _overviewTogGroup.GetActive().Key;
        _overviewTypeTogGroup.SetWithoutNotify(togNew.Key);
        _attainmentTypeTogGroup.SetWithoutNotify(togNew.Key);
        _detailSkillScroll.SortAndFilter.CGet<CToggleGroup>("TypeFilter").SetWithoutNotify(togNew.Key);
        _attainmentSelectSkillScroll.SortAndFilter.CGet<CToggleGroup>("TypeFilter").SetWithoutNotify(togNew.Key);
        _practiceSelectSkillScroll.SortAndFilter.CGet<CToggleGroup>("TypeFilter").SetWithoutNotify(togNew.Key);
        for (int i = 0; i < _listTypeFilterOriginCallback.Count; i++)
            _listTypeFilterOriginCallback[i].Invoke(togNew, togOld);
        // In the mid and big views the selected type card is also scrolled to the centre.
        if (currViewTogIndex > 0)
            MoveSkillTypeToCenter(type);
        UpdateDetailCombatSkillList();
        UpdateAttainmentPanel();
        UpdateAttainmentSkillList();
    }
    
    /// <summary>
    /// Switches between the all, mid and big overviews: fades the holders and backgrounds, resizes
    /// the top bar and tweens the drag root to the new scale and position.
    /// </summary>
    private void OnOverviewTogChange(CToggle togNew, CToggle togOld)
    {
        CanvasGroup newHolder = _overviewRefers.CGet<RectTransform>(togNew.Key == 0 ? "AllViewSkillTypeHolder" : togNew.Key == 1 ? "MidViewSkillTypeHolder" : "BigViewSkillTypeHolder").GetComponent<CanvasGroup>();
        CanvasGroup oldHolder = _overviewRefers.CGet<RectTransform>(togOld.Key == 0 ? "AllViewSkillTypeHolder" : togOld.Key == 1 ? "MidViewSkillTypeHolder" : "BigViewSkillTypeHolder").GetComponent<CanvasGroup>();
        CanvasGroup scrollBack = _overviewRefers.CGet<RectTransform>("ScrollBack").GetComponent<CanvasGroup>();
        CRawImage backLeft0 = _overviewRefers.CGet<CRawImage>("TypeBackLeft0");
        CRawImage backLeft1 = _overviewRefers.CGet<CRawImage>("TypeBackLeft1");
        CRawImage backRight0 = _overviewRefers.CGet<CRawImage>("TypeBackRight0");
        CRawImage backRight1 = _overviewRefers.CGet<CRawImage>("TypeBackRight1");
        CToggleGroup typeTogGroup = _overviewRefers.CGet<CToggleGroup>("TypeTogGroup");
        CanvasGroup togGroupCanvas = typeTogGroup.GetComponent<CanvasGroup>();
        RectTransform topBack = _overviewRefers.CGet<RectTransform>("TopBack");
        // Target scale index: the all view uses 0; the big view uses 2, or 1 when reached by
        // wheel; the mid view uses 1, or 0 when reached by wheel from the all view. A wheel switch
        // thus continues from the scale already reached, for example entering big from mid tweens
        // to 0.65, not 1.
        int index = togNew.Key == 0 ? 0 : togNew.Key == 2 ? _overviewUseCurrScale ? 1 : 2 : _overviewUseCurrScale ? togOld.Key == 0 ? 0 : 1 : 1;
        float toVal = _overviewScale[index];
        float useAniTime = _subPageVisible ? 0.2f : 0f;
        // Fades run only when the all view is entered or left; switching between mid and big only
        // moves and scales.
        float fadeTime = _subPageVisible && (togNew.Key == 0 || togOld?.Key == 0) ? 0.2f : 0f;
        
        newHolder.DOKill();
        newHolder.DOFade(1, fadeTime);
        newHolder.gameObject.SetActive(true);
        oldHolder.DOKill();
        oldHolder.DOFade(0, fadeTime).OnComplete(() => oldHolder.gameObject.SetActive(false));
        scrollBack.DOKill();
        scrollBack.DOFade(togNew.Key == 0 ? 1 : 0, fadeTime);
        backLeft0.DOKill();
        backLeft0.DOFade(togNew.Key == 0 ? 1 : 0, fadeTime);
        backLeft1.DOKill();
        backLeft1.DOFade(togNew.Key == 0 ? 0 : 1, fadeTime);
        backRight0.DOKill();
        backRight0.DOFade(togNew.Key == 0 ? 1 : 0, fadeTime);
        backRight1.DOKill();
        backRight1.DOFade(togNew.Key == 0 ? 0 : 1, fadeTime);
        typeTogGroup.SetInteractable(false);
        togGroupCanvas.DOKill();
        togGroupCanvas.DOFade(togNew.Key == 0 ? 0 : 1, fadeTime);
        topBack.DOKill();
        topBack.DOSizeDelta(topBack.sizeDelta.SetX(togNew.Key == 0 ? 220 : 1408), fadeTime);
        // Entering the all view fades the type toggles out and then narrows the top bar to 220;
        // leaving it widens the bar to 1408, then fades the toggles in and only then makes them
        // interactable again.
        if (togNew.Key == 0)
            togGroupCanvas.DOFade(0, fadeTime).OnComplete(() => topBack.DOSizeDelta(topBack.sizeDelta.SetX(220), fadeTime));
        else
            topBack.DOSizeDelta(topBack.sizeDelta.SetX(1408), fadeTime).OnComplete(() => togGroupCanvas.DOFade(1, fadeTime).OnComplete(() => typeTogGroup.SetInteractable(true)));
        
        // The wheel scaler stays off during the tween, and dragging is allowed only in the mid and
        // big views.
        _mouseWheelScale.enabled = false;
        _dragScaleRoot.GetComponent<UIRectDragMove>().enabled = togNew.Key != 0;
        _dragScaleRoot.DOKill();
        _dragScaleRoot.SetPivot(Vector2.one / 2);
        // Current offset in unscaled units: an anchored position of 130 at scale 0.65 is 200.
        Vector2 scaledPos = _dragScaleRoot.anchoredPosition / _dragScaleRoot.localScale.x;
        Vector2 toPivot;
        Vector2 toAnchorPos;
        // Entering the all view stores, for every level, the pivot that keeps the point currently
        // at the centre in place. With a width of 2000 and a scaled offset of 200, the pivot x is
        // 0.5 - 200 / 2000 = 0.4.
        if (togNew.Key == 0)
        {
            toPivot = Vector2.one / 2;
            toAnchorPos = Vector2.zero.SetY(45);
            for (int i = 0; i < _overviewScale.Length; i++)
            {
                _lastOverviewPivot[i] = new Vector2(
                    0.5f - (scaledPos.x / _dragScaleRoot.sizeDelta.x),
                    0.5f - (scaledPos.y / _dragScaleRoot.sizeDelta.y));
                _lastOverviewPos[i] = Vector2.zero;
            }
        }
        else if (togOld.Key == 0)
        {
            toPivot = _lastOverviewPivot[index];
            toAnchorPos = _lastOverviewPos[index];
        }
        else
        {
            toPivot = new Vector2(
                0.5f - (scaledPos.x / _dragScaleRoot.sizeDelta.x),
                0.5f - (scaledPos.y / _dragScaleRoot.sizeDelta.y));
            toAnchorPos = Vector2.zero.SetY(45);
        }
        _dragScaleRoot.GetComponent<CanvasGroup>().blocksRaycasts = true;
        _dragScaleRoot.SetPivot(toPivot);
        _dragScaleRoot.DOAnchorPos(toAnchorPos, useAniTime);
        // After the tween, the wheel scaler is given the new view's bounds and enabled; the all
        // view has no wheel zoom.
        _dragScaleRoot.DOScale(Vector3.one * toVal, useAniTime).OnComplete(() =>
        {
            if (togNew.Key != 0)
            {
                _mouseWheelScale.Min = Vector3.one *  _overviewScale[Mathf.Max(togNew.Key - 1, 0)];
                _mouseWheelScale.Max = Vector3.one *  _overviewScale[togNew.Key];
                _mouseWheelScale.Reset();
                _mouseWheelScale.CheckListenState();
                _mouseWheelScale.enabled = true;
            }
        });
    }
    
    /// <summary>
    /// Called when wheel progress fills: the all and big views move to mid, and mid moves to all if
    /// zoomed out to 0.3 or below, otherwise to big.
    /// </summary>
    private void OnMouseWheelProgressFull()
    {
        int index;
        switch (_overviewTogGroup.GetActive().Key)
        {
            case 0:
            case 2:
                index = 1;
                break;
            default:
                index = _dragScaleRoot.localScale.x <= _overviewScale[0] ? 0 : 2;
                break;
        }
        // The flag is set only around this toggle change, so OnOverviewTogChange reads it during
        // this switch alone.
        _overviewUseCurrScale = true;
        _overviewTogGroup.Set(index);
        _overviewUseCurrScale = false;
    }
    
    /// <summary>
    /// Tweens the drag root so the given type card sits at the centre of the mid or big view,
    /// allowing for the pivot offset and scale. A negative scale means the current localScale is
    /// used.
    /// </summary>
    private void MoveSkillTypeToCenter(sbyte type, float scale = -1)
    {
        RectTransform skillTypeTrans = (_overviewTogGroup.GetActive().Key == 1 ? _midViewSkillTypeHolder : _bigViewSkillTypeHolder).GetChild(type) as RectTransform;
        // Example: pivot 0.4 on a 2000 wide root gives an offset of 200; a card at x 300 gives
        // -300 - 200 = -500, which at scale 0.65 becomes -325.
        Vector2 originCenterOffset = Vector2.one / 2 - _dragScaleRoot.pivot;
        Vector2 toPos = -skillTypeTrans.anchoredPosition;
        originCenterOffset.Scale(_dragScaleRoot.rect.size);
        toPos -= originCenterOffset;
        toPos.Scale(scale >= 0 ? Vector3.one * scale : _dragScaleRoot.localScale);
        _dragScaleRoot.DOAnchorPos(toPos, 0.2f);
    }

    private void UpdateDetailCombatSkillList()
    {
        // Refreshes the detail scroll from the shared list and shows NoContent when the current
        // filter leaves nothing.
        _detailSkillScroll.SetCombatSkillList(_allCombatSkillList, false, true);
        _detailRefers.CGet<GameObject>("NoContent").SetActive(_detailSkillScroll.SortAndFilter.OutputSkillList.Count == 0);
    }

    /// <summary>
    /// Redraws the attainment panel for the selected type; returns early for anyone but Taiwu.
    /// </summary>
    private void UpdateAttainmentPanel()
    {
        if (CharacterMenu.CurCharacterId != _taiwuCharId)
            return;

        sbyte type = (sbyte) _attainmentTypeTogGroup.GetActive().Key;
        CombatSkillTypeItem config = Config.CombatSkillType.Instance[type];
        short[] panels = _dataMonitor.AttainmentPanels;
        Refers panelRefers = _attainmentRefers.CGet<Refers>("AttainmentPanel");
        (string typeName, string tipText, string panelText) = GetAttainmentPanelString(type);
        int activeIndex = -1;

        UpdateTypeRefers(type, panelRefers, true, true);
        panelRefers.CGet<TextMeshProUGUI>("TypeName").text = config.Name;
        panelRefers.CGet<TextMeshProUGUI>("Qualification").text = _dataMonitor.Qualifications[type].ToString();
        panelRefers.CGet<TextMeshProUGUI>("Attainment").text = _dataMonitor.Attainments[type].ToString();
        
        // Fills the nine grade slots. Without CharacterMenu.CanOperate each slot is locked. The
        // first filled grade is remembered to select it.
        for (sbyte grade = 0; grade < 9; grade++)
        {
            short skillId = CombatSkillAttainmentPanelsHelper.Get(panels, type, grade);
            Refers optionRefers = _attainmentGradeTogGroup.Get(grade).GetComponent<Refers>();
            optionRefers.CGet<TextMeshProUGUI>("Name").text = skillId >= 0 ? Config.CombatSkill.Instance[skillId].Name : "";
            optionRefers.CGet<GameObject>("BookInfo").SetActive(skillId >= 0);
            optionRefers.CGet<GameObject>("Lock").SetActive(!CharacterMenu.CanOperate);
            _attainmentGradeTogGroup.SetInteractable(CharacterMenu.CanOperate, grade);
            if (activeIndex < 0 && skillId >= 0)
                activeIndex = grade;
        }
        // With control, the first filled grade is selected, or grade 0 when all are empty; without
        // control, any selected grade is switched off.
        if (CharacterMenu.CanOperate)
            _attainmentGradeTogGroup.Set(activeIndex >= 0 ? activeIndex : 0);
        else if (_attainmentGradeTogGroup.GetActive() != null)
            _attainmentGradeTogGroup.Set(_attainmentGradeTogGroup.GetActive(), false);
        _attainmentRefers.CGet<TextMeshProUGUI>("AttainmentDesc0").text = typeName;
        _attainmentRefers.CGet<TextMeshProUGUI>("AttainmentDesc1").text = panelText;
        _presetTogGroup.Set(_attainmentPlanIds[type]);

        UpdateAttainmentEffect(type);
    }

    /// <summary>
    /// Draws the nine attainment books of one type into a holder. A book counts as attained only if
    /// its slot is filled and the skill is in _displayDataDict, that is, learned by the character
    /// shown.
    /// </summary>
    private void UpdateTypeRefers(sbyte type, Refers typeRefers, bool showBookName = false, bool isAttainment = false)
    {
        short[] panels = _dataMonitor.AttainmentPanels;
        (string typeName, string tipText, _) = GetAttainmentPanelString(type);
        TextMeshProUGUI descText = typeRefers.CGet<TextMeshProUGUI>("AttainmentDesc");
        RectTransform bookHolder = typeRefers.CGet<RectTransform>("BookHolder");
        descText.text = typeName;
        descText.transform.parent.GetComponent<MouseTipDisplayer>().PresetParam[0] = tipText;
        
        for (sbyte grade = 0; grade < 9; grade++)
        {
            short skillTemplateId = CombatSkillAttainmentPanelsHelper.Get(panels, type, grade);
            bool attained = skillTemplateId >= 0 && _displayDataDict.ContainsKey(skillTemplateId);
            Refers bookRefers = bookHolder.GetChild(grade).GetComponent<Refers>();
            CImage bookIcon = bookRefers.CGet<CImage>("BookIcon");
            bookRefers.CGet<GameObject>("Empty").SetActive(!attained);
            if (showBookName)
                bookRefers.CGet<TextMeshProUGUI>("Name").text = attained ? Config.CombatSkill.Instance[skillTemplateId].Name : "";
            bookIcon.gameObject.SetActive(attained);
            if (attained)
            {
                ushort readingState = _displayDataDict[skillTemplateId].ReadingState;
                // Bonus shown per book is 20 + 5 * grade percent; grade 0 gives 20% and grade 8
                // gives 60%.
                string attainmentBonus = $"{LocalStringManager.Get(1342)}+{20 + grade * 5}%";
                string readedBack = _bookGrade2ReadedPageImg[0];
                CombatSkillItem configData = Config.CombatSkill.Instance[skillTemplateId];
                SkillBookItem bookConfig = configData.BookId >= 0 ? Config.SkillBook.Instance[configData.BookId] : null;
                RectTransform readedBackHolder = bookRefers.CGet<RectTransform>("PageHolder");
                
                bookIcon.gameObject.SetActive(bookConfig != null);
                if (bookConfig != null)
                    bookIcon.SetSprite(bookConfig.Icon);
                bookRefers.CGet<TextMeshProUGUI>("AddAttainment").text = attainmentBonus;
                // Page slot 0 is marked read if any of the five outline pages is read; slot i from
                // 1 up is read if either the left or right page at position i is.
                for (byte i = 0; i < readedBackHolder.childCount; i++)
                {
                    bool readed = false;
                    if (i == 0)
                    {
                        for (sbyte j = 0; j < 5; j++) // 5总纲页
                        {
                            if (CombatSkillStateHelper.IsPageRead(readingState, CombatSkillStateHelper.GetOutlinePageInternalIndex(j)))
                            {
                                readed = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        readed = CombatSkillStateHelper.IsPageRead(readingState, CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Left, i)) || //左内页
                                 CombatSkillStateHelper.IsPageRead(readingState, CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Right, i)); //右内页
                    }
                    readedBackHolder.GetChild(i).GetComponent<CImage>().SetSprite(readed ? readedBack : NotReadPageImg);
                }
            }
            // Outside the attainment panel, every child after the first is hidden for empty slots.
            if (!isAttainment)
            {
                RectTransform showNameHolder = bookRefers.GetComponent<RectTransform>();
                for (int i = 1; i < showNameHolder.childCount; i++)
                {
                    showNameHolder.GetChild(i).gameObject.SetActive(attained);
                }
            }
        }
    }

    /// <summary>
    /// Builds the sect summary, tooltip and panel text for one type from its attainment panel.
    /// </summary>
    private (string typeName, string tipText, string panelText) GetAttainmentPanelString(sbyte type)
    {
        (string, string, string) result = default;
        int bookCount = 0;
        int attainment = 0;
        _sectInfos.Clear();
        // Each filled grade adds 20 + 5 * grade and is recorded under its skill's sect; grades 0,
        // 1 and 2 give 20 + 25 + 30 = 75.
        for (sbyte grade = 0; grade < 9; grade++)
        {
            short skillTemplateId = CombatSkillAttainmentPanelsHelper.Get(_dataMonitor.AttainmentPanels, type, grade);
            if (skillTemplateId < 0)
                continue;
            bookCount++;
            attainment += 20 + grade * 5;
            CombatSkillHelper.CalcAttainments_RecordSectInfo(_sectInfos, Config.CombatSkill.Instance[skillTemplateId].SectId, grade);
        }
        int primarySectIndex = CombatSkillHelper.CalcAttainments_GetPrimarySectIndex(_sectInfos);
        if (bookCount > 0)
        {
            // A bonus applies only when the primary sect has an org template id above zero.
            bool hasBonus = primarySectIndex >= 0 && _sectInfos[primarySectIndex].OrgTemplateId > 0;
            int sectBonus = 0;
            sbyte sectGrade = 0;
            string sectName = null;
            if (hasBonus)
            {
                sectGrade = _sectInfos[primarySectIndex].CombatSkillsCount;
                // Sect bonus by that sect's book count: 9 or more gives 90, 6 or more 60, 3 or
                // more 30, fewer 0. Four books of one sect on the grades above make 75 + 30 = 105.
                sectBonus = sectGrade >= 9 ? 90 : sectGrade >= 6 ? 60 : sectGrade >= 3 ? 30 : 0;
                sectName = LocalStringManager.Get($"LK_Sect_Name_Short_{_sectInfos[primarySectIndex].OrgTemplateId}");
                attainment += sectBonus;
            }
            result.Item1 = hasBonus ? LocalStringManager.GetFormat(1542, sectName) : LocalStringManager.Get(1545).SetColor("grey");
            result.Item2 = LocalStringManager.GetFormat(1543, bookCount, Config.CombatSkillType.Instance[type].Name, attainment);
            result.Item3 = LocalStringManager.GetFormat(1544, sectGrade, sectName, Config.CombatSkillType.Instance[type].Name, sectBonus);
        }
        else
        {
            // No books: the grey no-sect text and the same empty text for tooltip and panel.
            result.Item1 = LocalStringManager.Get(1545).SetColor("grey");
            result.Item2 = LocalStringManager.Get(1546);
            result.Item3 = LocalStringManager.Get(1546);
        }
        return result;
    }

    /// <summary>
    /// Chooses which sects light the three effect slots for a type and at what level.
    /// </summary>
    private void UpdateAttainmentEffect(sbyte type)
    {
        _sectInfos.Clear();
        for (sbyte grade = 0; grade < 9; grade++)
        {
            short skillTemplateId = CombatSkillAttainmentPanelsHelper.Get(_dataMonitor.AttainmentPanels, type, grade);
            if (skillTemplateId < 0)
                continue;
            CombatSkillHelper.CalcAttainments_RecordSectInfo(_sectInfos, Config.CombatSkill.Instance[skillTemplateId].SectId, grade);
        }
        // Sects are sorted by book count, most first, ties broken by the higher max grade.
        _sectInfos.Sort((infoL, infoR) => infoL.CombatSkillsCount != infoR.CombatSkillsCount ? infoR.CombatSkillsCount - infoL.CombatSkillsCount : infoR.MaxGrade - infoL.MaxGrade);
        for (int i = 0; i < 3; i++)
        {
            sbyte sectType = -1;
            int attainmentLevel = 0;
            // A slot is lit only by a sect with at least three books. Its level is count / 3 plus
            // the level of the previous slot; counts 6 and 3 give slot 0 level 2 and slot 1 level
            // 1 + 2 = 3.
            if (i < _sectInfos.Count && _sectInfos[i].CombatSkillsCount >= 3)
            {
                CombatSkillHelper.AttainmentSectInfo info = _sectInfos[i];
                sectType = info.OrgTemplateId;
                attainmentLevel = info.CombatSkillsCount / 3 + (i > 0 ? _attainmentLevels[i - 1] : 0);
            }
            // Slots whose sect and level match the last applied values are not re-animated.
            if (_attainmentSects[i] == sectType && _attainmentLevels[i] == attainmentLevel)
                continue;
            UpdateAttainmentEffect(i, sectType, attainmentLevel);
            _attainmentSects[i] = sectType;
            _attainmentLevels[i] = attainmentLevel;
        }
    }

    /// <summary>
    /// Animates one effect slot to a sect and level: snapshots current shader values, swaps the
    /// sect texture if there is one, then tweens all values to the level's targets over one second.
    /// </summary>
    private void UpdateAttainmentEffect(int effectIndex, sbyte sectType, int attainmentLevel)
    {
        Material attainmentEffectLightMat = _attainmentEffectLightMats[effectIndex];
        float currDissolve = attainmentEffectLightMat.GetFloat("_rongjie");
        // Example: raising a slot from level 0 to 2 tweens "_rongjie" from 0.475 toward 0.71.
        float targetDissolve = _particleDissolveParam[attainmentLevel];
        float[] targetRangeParams = _particleRangeParams[attainmentLevel];
        float[] targetGradientParams = _particleGradientParams[attainmentLevel];
        for (int i = 0; i < 3; i++)
        {
            int paramIndex = effectIndex * 3 + i;
            _currRangeParams[paramIndex] = _attainmentEffectImgMats[paramIndex].GetFloat("_EffectRange");
            _currGradientParams[paramIndex] = _attainmentEffectImgMats[paramIndex].GetFloat("_GradientStart");
        }
        // A sect type of -1 or 0 loads no texture; the slot only tweens toward its level's values.
        if (sectType > 0)
        {
            string fileName = Path.Combine(AttainmentEffectTexturePath, _sectAttainmentTexture[sectType]);
            ResLoader.Load<Texture2D>(fileName, texture =>
            {
                // The swap cross-fades over 0.5 seconds from the light image to the change image
                // holding the new texture, then writes the texture into the light material and
                // hides the change image; the three effect images take the texture at once.
                Action action = () =>
                {
                    _attainmentEffectLightMats[effectIndex].SetColor("_Color", Color.white.SetAlpha(1));
                    _attainmentEffectLightChangeMats[effectIndex].SetTexture("_tietu", texture);
                    _attainmentEffectLightChangeMats[effectIndex].SetColor("_Color", Color.white.SetAlpha(0));
                    _attainmentEffectLightChangeImgs[effectIndex].gameObject.SetActive(true);
                    _attainmentTextureFadeTweeners[effectIndex]?.Kill();
                    _attainmentTextureFadeTweeners[effectIndex] = DOVirtual.Float(0, 1, 0.5f, stepValue =>
                        {
                            _attainmentEffectLightMats[effectIndex].SetColor("_Color", Color.white.SetAlpha(1 - stepValue));
                            _attainmentEffectLights[effectIndex].SetMaterialDirty();
                            _attainmentEffectLightChangeMats[effectIndex].SetColor("_Color", Color.white.SetAlpha(stepValue));
                            _attainmentEffectLightChangeImgs[effectIndex].SetMaterialDirty();
                        }).OnComplete(() =>
                        {
                            _attainmentEffectLightMats[effectIndex].SetTexture("_tietu", texture);
                            _attainmentEffectLightMats[effectIndex].SetColor("_Color", Color.white.SetAlpha(1));
                            _attainmentEffectLights[effectIndex].SetMaterialDirty();
                            _attainmentEffectLightChangeImgs[effectIndex].gameObject.SetActive(false);
                        });
                    for (int i = 0; i < 3; i++)
                    {
                        int index = effectIndex * 3 + i;
                        _attainmentEffectImgMats[index].SetTexture("_MainTex", texture);
                        _attainmentEffectImgs[index].texture = texture;
                    }
                };
                _attainmentTextureChangeTweeners[effectIndex]?.Kill();
                // When the level is going down, the swap waits one second, the length of the value
                // tween.
                if (targetDissolve < currDissolve)
                    _attainmentTextureChangeTweeners[effectIndex] = DOVirtual.DelayedCall(1, action.Invoke);
                else
                    action.Invoke();
            });
            // A lit level shows the slot before the tween; level 0 hides it when the tween
            // completes.
            if (attainmentLevel > 0)
                _attainmentEffects[effectIndex].gameObject.SetActive(true);
        }
        _attainmentEffectChangeTweeners[effectIndex]?.Kill();
        _attainmentEffectChangeTweeners[effectIndex] = DOVirtual.Float(0, 1, 1, stepValue =>
        {
            attainmentEffectLightMat.SetFloat("_rongjie", currDissolve + (targetDissolve - currDissolve) * stepValue);
            _attainmentEffectLights[effectIndex].SetMaterialDirty();
            _attainmentEffectLightChangeMats[effectIndex].SetFloat("_rongjie", currDissolve + (targetDissolve - currDissolve) * stepValue);
            _attainmentEffectLightChangeImgs[effectIndex].SetMaterialDirty();
            for (int i = 0; i < 3; i++)
            {
                int paramIndex = effectIndex * 3 + i;
                float oldRange = _currRangeParams[paramIndex];
                float oldGradient = _currGradientParams[paramIndex];
                _attainmentEffectImgMats[paramIndex].SetFloat("_EffectRange", oldRange + (targetRangeParams[i] - oldRange) * stepValue);
                _attainmentEffectImgMats[paramIndex].SetFloat("_GradientStart", oldGradient + (targetGradientParams[i] - oldGradient) * stepValue);
                _attainmentEffectImgs[paramIndex].SetMaterialDirty();
            }
        }).OnComplete(() =>
        {
            if (attainmentLevel == 0)
                _attainmentEffects[effectIndex].gameObject.SetActive(false);
        });
    }

    /// <summary>
    /// Keeps skills of the selected type whose grade equals the selected grade (0 without control
    /// or selection), that have broken out and are not revoked.
    /// </summary>
    private void UpdateAttainmentSkillList()
    {
        _attainmentSkillList.Clear();
        _attainmentSkillList.AddRange(_allCombatSkillList);
        _attainmentSkillList.RemoveAll(data =>
        {
            CombatSkillItem combatSkillData = Config.CombatSkill.Instance[data.TemplateId];
            CToggle grade = _attainmentGradeTogGroup.GetActive();
            int skillGrade = CharacterMenu.CanOperate && grade != null ? grade.Key : 0;
            return !(combatSkillData.Type == _attainmentTypeTogGroup.GetActive().Key && combatSkillData.Grade == skillGrade && CombatSkillStateHelper.IsBrokenOut(data.ActivationState)) || data.Revoked;
        });
        _attainmentSelectSkillScroll.SetCombatSkillList(_attainmentSkillList, false, true);
    }

    /// <summary>
    /// Marks the skill that currently fills the selected type and grade, locks views without
    /// control, and routes clicks to OnClickAttainmentSkill.
    /// </summary>
    private void OnRenderAttainmentSkill(CombatSkillDisplayData skillData, CombatSkillView skillView)
    {
        CToggle grade = _attainmentGradeTogGroup.GetActive();
        sbyte skillGrade = (sbyte) (CharacterMenu.CanOperate && grade != null ? _attainmentGradeTogGroup.GetActive().Key : 0);
        bool isTarget = skillData.TemplateId == CombatSkillAttainmentPanelsHelper.Get(_dataMonitor.AttainmentPanels, (sbyte) _attainmentTypeTogGroup.GetActive().Key, skillGrade);
        skillView.SetLock(!CharacterMenu.CanOperate);
        skillView.SetChecked(isTarget);
        skillView.SetClickEvent(() => OnClickAttainmentSkill(skillData.TemplateId, skillView));
    }

    /// <summary>
    /// Puts the clicked skill into the selected grade slot. Clicking the skill already there does
    /// nothing.
    /// </summary>
    private void OnClickAttainmentSkill(short skillId, CombatSkillView skillView)
    {
        if (!CharacterMenu.CanOperate)
            return;

        sbyte type = (sbyte) _attainmentTypeTogGroup.GetActive().Key;
        sbyte grade = (sbyte) _attainmentGradeTogGroup.GetActive().Key;
        short panelSkillId = CombatSkillAttainmentPanelsHelper.Get(_dataMonitor.AttainmentPanels, type, grade);
        
        if (panelSkillId == skillId)
            return;

        if (panelSkillId >= 0)
        {
            CombatSkillView preView = _attainmentSelectSkillScroll.FindActiveItem(panelSkillId);
            if (preView != null)
                preView.SetChecked(false);
        }
        skillView.SetChecked(true);
        // The monitor's panel array is changed in place and then sent whole as a modification of
        // Taiwu's field 62, so the UI redraws right away without waiting for the round trip.
        CombatSkillAttainmentPanelsHelper.Set(_dataMonitor.AttainmentPanels, type, grade, skillId);
        GameDataBridge.AddDataModification(4, 0, (ulong) _taiwuCharId, 62u, _dataMonitor.AttainmentPanels);
        UpdateTypeRefers(type, _midViewSkillTypeHolder.GetChild(type).GetComponent<Refers>());
        UpdateTypeRefers(type, _bigViewSkillTypeHolder.GetChild(type).GetComponent<Refers>(), true);
        UpdateTypeRefers(type, _attainmentRefers.CGet<Refers>("AttainmentPanel"), true, true);
        (string typeName, _, string panelText) = GetAttainmentPanelString(type);
        _attainmentRefers.CGet<TextMeshProUGUI>("AttainmentDesc0").text = typeName;
        _attainmentRefers.CGet<TextMeshProUGUI>("AttainmentDesc1").text = panelText;
        UpdateAttainmentPanel();
    }

    /// <summary>
    /// Slides the practice skill picker in (panel to -295, picker to 0) or out (picker to 640) over
    /// 0.3 seconds and rotates the two tab arrows.
    /// </summary>
    public void SwitchSelectPracticeSkillShow(bool show)
    {
        RectTransform skillTrans = _practiceRefers.CGet<RectTransform>("SelectSkill");
        RectTransform otherSkillTog = _practiceRefers.CGet<CToggle>("SelectCombatSkill").GetComponent<RectTransform>();
        RectTransform skillToggle = otherSkillTog.GetChild(0).GetChild(0).GetComponent<RectTransform>();
        RectTransform typeToggle = otherSkillTog.GetChild(1).GetChild(0).GetComponent<RectTransform>();
        _practicePanel.DOKill();
        skillTrans.DOKill();
        skillToggle.DOKill();
        typeToggle.DOKill();
        if (show)
        {
            _practicePanel.DOAnchorPosX(-295, 0.3f);
            skillTrans.DOAnchorPosX(0, 0.3f);
            skillToggle.DOLocalRotate(Vector3.forward * 90, 0.3f);
            typeToggle.DOLocalRotate(Vector3.forward * 90, 0.3f);
        }
        else
        {
            _practicePanel.DOAnchorPosX(0, 0.3f);
            skillTrans.DOAnchorPosX(640, 0.3f);
            skillToggle.DOLocalRotate(Vector3.zero, 0.3f);
            typeToggle.DOLocalRotate(Vector3.zero, 0.3f);
        }
    }

    /// <summary>
    /// Marks the skill selected for practice, locks views without control and routes clicks to
    /// OnClickPracticeSkill.
    /// </summary>
    private void OnRenderPracticeSkill(CombatSkillDisplayData skillData, CombatSkillView skillView)
    {
        bool isTarget = skillData.TemplateId == _currPracticeSelectedSkillId;
        skillView.SetChecked(isTarget);
        skillView.SetLock(!CharacterMenu.CanOperate);
        skillView.SetClickEvent(() => OnClickPracticeSkill(skillData.TemplateId, skillView));
    }

    /// <summary>
    /// Ignores clicks on the selected skill or without control; the previous skill's view is
    /// unchecked only if it is currently rendered.
    /// </summary>
    private void OnClickPracticeSkill(short skillId, CombatSkillView skillView)
    {
        if (_currPracticeSelectedSkillId == skillId || !CharacterMenu.CanOperate)
            return;
        if (_currPracticeSelectedSkillId >= 0)
        {
            CombatSkillView preView = _practiceSelectSkillScroll.FindActiveItem(_currPracticeSelectedSkillId);
            if (preView != null)
                preView.SetChecked(false);
        }
        skillView.SetChecked(true);
        _currPracticeSelectedSkillId = skillId;
        UpdateCurrPracticeSkillInfo();
    }

    /// <summary>
    /// Redraws the practice panel for the selected skill, or the empty state when none is selected.
    /// </summary>
    private void UpdateCurrPracticeSkillInfo()
    {
        // A selection not in _displayDataDict, such as after a character change, falls back to -1.
        if (!_displayDataDict.ContainsKey(_currPracticeSelectedSkillId))
            _currPracticeSelectedSkillId = -1;
        bool skillSelected = _currPracticeSelectedSkillId >= 0;
        RectTransform skillInfo = _practiceRefers.CGet<RectTransform>("SkillInfo");
        CImage directionImg = _practiceRefers.CGet<CImage>("EffectDirection");
        CButton practiceBtn = _practiceRefers.CGet<CButton>("PracticeBtn");
        CButton breakBtn = _practiceRefers.CGet<CButton>("BreakBtn");
        CButton rebreakBtn = _practiceRefers.CGet<CButton>("RebreakBtn");
        GameObject innerRatioBack = _practiceRefers.CGet<GameObject>("InnerRatioBack");
        skillInfo.gameObject.SetActive(skillSelected);
        _practiceRefers.CGet<RectTransform>("BuffHolder").gameObject.SetActive(false);
        if (skillSelected)
        {
            CombatSkillDisplayData skillData = _displayDataDict[_currPracticeSelectedSkillId];
            CombatSkillItem skillConfig = Config.CombatSkill.Instance[_currPracticeSelectedSkillId];
            ushort readingState = skillData.ActivationState;
            // A broken-out skill gets a shorter info box and a direction sprite instead of the
            // qualification and step count.
            bool brokenOut = CombatSkillStateHelper.IsBrokenOut(readingState);
            skillInfo.sizeDelta = new Vector2(264, brokenOut ? 100 : 163);
            _practiceRefers.CGet<GameObject>("RequireQualificationObj").SetActive(!brokenOut);
            _practiceRefers.CGet<GameObject>("StepCountObj").SetActive(!brokenOut);
            directionImg.gameObject.SetActive(brokenOut);
            practiceBtn.gameObject.SetActive(skillData.PracticeLevel < 100);
            // Names longer than six characters go into the small label, others into the big one.
            _practiceRefers.CGet<TextMeshProUGUI>("SkillNameSmall").text = skillConfig.Name.Length > 6 ? skillConfig.Name : "";
            _practiceRefers.CGet<TextMeshProUGUI>("SkillNameBig").text = skillConfig.Name.Length <= 6 ? skillConfig.Name : "";
            _practiceRefers.CGet<RectTransform>("SelectedPageHolder").gameObject.SetActive(false);
            _practiceRefers.CGet<TextMeshProUGUI>("PracticeLevel").text = $"{skillData.PracticeLevel}%";
            if (brokenOut)
            {
                _practiceRefers.CGet<TextMeshProUGUI>("StepCount").text = "";
                directionImg.SetSprite(CombatSkillStateHelper.GetCombatSkillDirection(readingState) == CombatSkillStateHelper.CombatSkillDirection.Forward ? "sp_21_zheng" : "sp_21_ni");
            }
            else
            {
                SkillGradeDataItem gradeData = Config.SkillGradeData.Instance[skillConfig.Grade];
                int requireQualification = gradeData.PracticeQualificationRequirement;
                int qualification = _dataMonitor.Qualifications[skillConfig.Type];
                _practiceRefers.CGet<TextMeshProUGUI>("RequireQualification").text = $"{qualification}/{requireQualification}";
            }
            // Inner ratio is shown only for proactive skills.
            innerRatioBack.gameObject.SetActive(CombatSkillHelper.IsProactiveSkill(skillConfig.EquipType));
            if (innerRatioBack.gameObject.activeSelf)
            {
                int baseInnerRatio = skillData.BaseInnerRatio;
                // Range is base ± InnerRatioChangeRange * _charInnerRatio / 100, clipped to 0 to
                // 100. Base 40, change range 30 and ratio 50 give step 15 and range 25 to 55, so
                // RangeLeft fills 0.45 and RangeRight 0.25.
                int step = skillData.InnerRatioChangeRange * _charInnerRatio / 100;
                CSlider innerRatioSlider = _practiceRefers.CGet<CSlider>("InnerRatioSlider");
                _innerRatioRange.x = Math.Max(baseInnerRatio - step, 0);
                _innerRatioRange.y = Math.Min(baseInnerRatio + step, 100);
                _practiceRefers.CGet<CImage>("RangeLeft").fillAmount = (100 - _innerRatioRange.y) / 100f;
                _practiceRefers.CGet<CImage>("RangeRight").fillAmount = _innerRatioRange.x / 100f;
                // Setting a different slider value fires its listener, which sends the expected
                // ratio and redraws; when it is unchanged, the bars are redrawn directly.
                if (innerRatioSlider.value != 100 - skillData.ExpectInnerRatio)
                    innerRatioSlider.value = 100 - skillData.ExpectInnerRatio;
                else
                    UpdateInnerRatio(skillData.ExpectInnerRatio);
            }
            // Requests practice cost (45) and break plate (47); their replies reach
            // OnNotifyGameData, which calls UpdatePracticeBtn and UpdateBreakPlateInfo.
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort) 5, (ushort) 45, _currPracticeSelectedSkillId);
            GameDataBridge.AddMethodCall(Element.GameDataListenerId, (ushort) 5, (ushort) 47, _currPracticeSelectedSkillId);
            _practicePanel.GetComponent<CImage>().enabled = true;
            _practiceRefers.CGet<GameObject>("NoSelectImg").SetActive(false);
            _practiceRefers.CGet<GameObject>("Center").SetActive(true);
            _practiceRefers.CGet<GameObject>("PracticeTipsBack").SetActive(true);
        }
        else
        {
            _practiceRefers.CGet<GameObject>("PracticeTipsBack").SetActive(false);
            _practiceRefers.CGet<RectTransform>("PageIconHolder").gameObject.SetActive(false);
            _practiceRefers.CGet<GameObject>("NoSelectImg").SetActive(true);
            _practiceRefers.CGet<GameObject>("Center").SetActive(false);
            _practicePanel.GetComponent<CImage>().enabled = false;
            _outlinePageTogGroup.gameObject.SetActive(false);
            _otherPageTogGroup.gameObject.SetActive(false);
            directionImg.gameObject.SetActive(false);
            practiceBtn.gameObject.SetActive(false);
            breakBtn.gameObject.SetActive(false);
            rebreakBtn.gameObject.SetActive(false);
            innerRatioBack.SetActive(false);
        }
    }

    /// <summary>
    /// Sets the page toggles from the skill's state and decides which pages may be chosen, plus
    /// texts and buttons. Must run with a selected skill, since it indexes _displayDataDict with
    /// it.
    /// </summary>
    private void UpdateBreakPlateInfo()
    {
        CombatSkillDisplayData skillData = _displayDataDict[_currPracticeSelectedSkillId];
        ushort readingState = skillData.ActivationState;
        bool brokenOut = CombatSkillStateHelper.IsBrokenOut(readingState);
        CButton breakBtn = _practiceRefers.CGet<CButton>("BreakBtn");
        RectTransform breakBtnTransform = breakBtn.GetComponent<RectTransform>();
        CImage breakIconImg = breakBtnTransform.GetChild(0).GetComponent<CImage>();
        TextMeshProUGUI breakTipText = breakBtnTransform.GetChild(1).GetComponent<TextMeshProUGUI>();
        CButton rebreakBtn = _practiceRefers.CGet<CButton>("RebreakBtn");
        // Page toggles come from the activation state when broken out, from the plate's selected
        // pages when a plate exists, and are cleared otherwise; the flag keeps their callbacks
        // from refreshing the preview each time.
        _autoSelectingPage = true;
        if (brokenOut)
        {
            _outlinePageTogGroup.Set(CombatSkillStateHelper.GetActiveOutlinePageType(readingState));
            for (byte index = 1; index <= 5; index++)
                _otherPageTogGroup.Set(CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.GetPageActiveDirection(readingState, index), index));
        }
        else if (_breakPlate != null)
        {
            _outlinePageTogGroup.Set(CombatSkillStateHelper.GetActiveOutlinePageType(_breakPlate.SelectedPages));
            for (byte index = 1; index <= 5; index++)
                _otherPageTogGroup.Set(CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.GetPageActiveDirection(_breakPlate.SelectedPages, index), index));
        }
        else
        {
            CToggle outlineActiveTog = _outlinePageTogGroup.GetActive();
            List<CToggle> otherActiveToggles = _otherPageTogGroup.GetAll();
            if (outlineActiveTog != null)
                _outlinePageTogGroup.Set(outlineActiveTog, false);
            foreach (CToggle tog in otherActiveToggles)
                _otherPageTogGroup.Set(tog, false);
        }
        _autoSelectingPage = false;
        for (sbyte index = 0; index < _outlinePageTogGroup.Count(); index++)
        {
            Refers outlineTogRefers = _outlinePageTogGroup.Get(index).GetComponent<Refers>();
            // Pages can be picked only when not broken out, not revoked, no plate, practice at 100
            // and the page read; page info is shown under the same rules except broken-out and
            // plate state.
            outlineTogRefers.GetComponent<CToggle>().interactable = !brokenOut && !skillData.Revoked && _breakPlate == null && skillData.PracticeLevel >= 100 && CombatSkillStateHelper.IsPageRead(skillData.ReadingState, CombatSkillStateHelper.GetOutlinePageInternalIndex(index));
            bool showInfo = !skillData.Revoked && skillData.PracticeLevel >= 100 && CombatSkillStateHelper.IsPageRead(skillData.ReadingState, CombatSkillStateHelper.GetOutlinePageInternalIndex(index));
            outlineTogRefers.GetComponent<CImage>().SetAlpha(showInfo ? 1f : 0.5f);
            outlineTogRefers.CGet<GameObject>("NameBack").SetActive(showInfo);
            outlineTogRefers.CGet<GameObject>("NoPage").SetActive(!showInfo);
            outlineTogRefers.CGet<MouseTipDisplayer>("PageTips").gameObject.SetActive(showInfo);
            outlineTogRefers.CGet<MouseTipDisplayer>("NoPageTips").gameObject.SetActive(!showInfo);
            if (showInfo)
            {
                SkillBreakGridListItem gridList = Config.SkillBreakGridList.Instance[_currPracticeSelectedSkillId];
                StringBuilder builder = EasyPool.Get<StringBuilder>();
                // Outline page index 0 to 4 picks the grid list shown in its tooltip; any other
                // index uses the last list.
                List<BreakGrid> dic = index switch
                {
                    0 => gridList.BreakGridListJust,
                    1 => gridList.BreakGridListKind,
                    2 => gridList.BreakGridListEven,
                    3 => gridList.BreakGridListRebel,
                    _ => gridList.BreakGridListEgoistic
                };
                builder.Clear();
                for (int i = 0; i < dic.Count; i++)
                {
                    BreakGrid grid = dic[i];
                    SkillBreakPlateGridBonusTypeItem bonusData = Config.SkillBreakPlateGridBonusType.Instance[grid.BonusType];
                    if (i > 0)
                        builder.Append("\n");
                    builder.Append(LocalStringManager.Get(418));
                    builder.Append($"{bonusData.Name}x{grid.GridCount}{LocalStringManager.Get(414)}".SetColor("pinkyellow"));
                    for (int j = 0; j < bonusData.CharacterPropertyBonusList.Length; j++)
                    {
                        Config.ConfigCells.Character.PropertyAndValue pv = bonusData.CharacterPropertyBonusList[j];
                        short displayType = Config.CharacterPropertyReferenced.Instance[pv.PropertyId].DisplayType;
                        CharacterPropertyDisplayItem displayConfig = Config.CharacterPropertyDisplay.Instance[displayType];
                        string valueText = pv.Value >= 0 ? $"+{pv.Value}" : pv.Value.ToString();
                        if (j > 0)
                            builder.Append(LocalStringManager.Get(416));
                        builder.Append((displayConfig.Name + valueText).SetColor("lightblue"));
                    }
                    for (int j = 0; j < bonusData.CombatSkillPropertyBonusList.Length; j++)
                    {
                        Config.ConfigCells.Character.PropertyAndValue pv = bonusData.CombatSkillPropertyBonusList[j];
                        CombatSkillPropertyItem skillConfig = Config.CombatSkillProperty.Instance[pv.PropertyId];
                        string valueText = pv.Value >= 0 ? $"+{pv.Value}" : pv.Value.ToString();
                        if (j > 0)
                            builder.Append(LocalStringManager.Get(416));
                        builder.Append((skillConfig.Name + valueText).SetColor("lightblue"));
                    }
                }
                outlineTogRefers.CGet<MouseTipDisplayer>("PageTips").PresetParam[1] = builder.ToString();
                EasyPool.Free(builder);
            }
        }
        for (byte index = 1; index <= 5; index++)
        {
            byte leftIndex = CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Left, index);
            byte rightIndex = CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Right, index);
            Refers otherLeftTog = _otherPageTogGroup.Get(leftIndex).GetComponent<Refers>();
            Refers otherRightTog = _otherPageTogGroup.Get(rightIndex).GetComponent<Refers>();
            otherLeftTog.GetComponent<CToggle>().interactable = !brokenOut && !skillData.Revoked && _breakPlate == null && skillData.PracticeLevel >= 100 && CombatSkillStateHelper.IsPageRead(skillData.ReadingState, leftIndex);
            otherRightTog.GetComponent<CToggle>().interactable = !brokenOut && !skillData.Revoked && _breakPlate == null && skillData.PracticeLevel >= 100 && CombatSkillStateHelper.IsPageRead(skillData.ReadingState, rightIndex);
            bool leftShowInfo = !skillData.Revoked && skillData.PracticeLevel >= 100 && CombatSkillStateHelper.IsPageRead(skillData.ReadingState, leftIndex);
            bool rightShowInfo = !skillData.Revoked && skillData.PracticeLevel >= 100 && CombatSkillStateHelper.IsPageRead(skillData.ReadingState, rightIndex);
            otherLeftTog.GetComponent<CImage>().SetAlpha(leftShowInfo ? 1f : 0.5f);
            otherLeftTog.CGet<GameObject>("NameBack").SetActive(leftShowInfo);
            otherLeftTog.CGet<GameObject>("NoPage").SetActive(!leftShowInfo);
            otherLeftTog.CGet<MouseTipDisplayer>("PageTips").gameObject.SetActive(leftShowInfo);
            otherLeftTog.CGet<MouseTipDisplayer>("NoPageTips").gameObject.SetActive(!leftShowInfo);
            otherRightTog.GetComponent<CImage>().SetAlpha(rightShowInfo ? 1f : 0.5f);
            otherRightTog.GetComponent<Refers>().CGet<GameObject>("NameBack").SetActive(rightShowInfo);
            otherRightTog.GetComponent<Refers>().CGet<GameObject>("NoPage").SetActive(!rightShowInfo);
            otherRightTog.CGet<MouseTipDisplayer>("PageTips").gameObject.SetActive(rightShowInfo);
            otherRightTog.CGet<MouseTipDisplayer>("NoPageTips").gameObject.SetActive(!rightShowInfo);
        }
        _outlinePageTogGroup.gameObject.SetActive(true);
        _otherPageTogGroup.gameObject.SetActive(true);
        
        TextMeshProUGUI practiceTip = _practiceRefers.CGet<TextMeshProUGUI>("PracticeTips");
        // Tip text chosen in order: broken out, failed plate, plate in progress, practice
        // complete, still practising.
        practiceTip.text = LocalStringManager.Get(brokenOut ? (ushort) 1941 : _breakPlate != null ? _breakPlate.Failed ? (ushort) 391 : (ushort) 1940 : skillData.PracticeLevel >= 100 ? (ushort) 1939 : (ushort) 1938);
        practiceTip.rectTransform.anchoredPosition = Vector2.zero.SetX(brokenOut ? 17 : 0f);
        if (!brokenOut)
            UpdateBreakStepCount();

        // A broken-out skill or a failed plate shows the rewind icon and text on the break button.
        bool rewind = brokenOut || _breakPlate != null && _breakPlate.Failed;
        breakIconImg.SetSprite(rewind ? "charactermenu3_21_icon_huigu_0" : "charactermenu3_21_icon_tupo_0");
        breakTipText.text = LocalStringManager.Get(rewind ? (ushort) 374 : _breakPlate != null ? (ushort) 373 : (ushort) 372);
        // The break button shifts to -74 whenever the rebreak button is shown beside it.
        breakBtnTransform.anchoredPosition = breakBtnTransform.anchoredPosition.SetX(brokenOut || _breakPlate != null ? -74 : 0f);
        breakBtn.gameObject.SetActive(skillData.PracticeLevel >= 100);
        
        rebreakBtn.gameObject.SetActive(brokenOut || _breakPlate != null); // 该武学已完成突破或存在未完成的突破记录
        UpdateBreakInfo();
        UpdateRebreakBtn();
    }

    /// <summary>
    /// Shows step count: the plate's total when a plate exists, otherwise method 1 of domain 7 is
    /// asked with whether the left and right page at position 1 are selected, and a negative answer
    /// shows as 0.
    /// </summary>
    private void UpdateBreakStepCount()
    {
        TextMeshProUGUI stepCountText = _practiceRefers.CGet<TextMeshProUGUI>("StepCount");
        if (_breakPlate != null)
            stepCountText.text = _breakPlate.TotalStepCount.ToString();
        else
            AsynchMethodCall(7, 1, _taiwuCharId, _currPracticeSelectedSkillId, _otherPageTogGroup.Get(CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Left, 1)).isOn, _otherPageTogGroup.Get(CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Right, 1)).isOn, (offset, dataPool) =>
            {
                sbyte count = 0;
                Serializer.Deserialize(dataPool, offset, ref count);
                stepCountText.text = Mathf.Max(count, 0).ToString();
            });
    }

    /// <summary>
    /// Stores the expected ratio and clamps the actual one into _innerRatioRange. With range 25 to
    /// 55 and expected 70, actual is 55 and outer 45%; the marker sits at 10 + 581 * 45 / 100 =
    /// 271.45.
    /// </summary>
    private void UpdateInnerRatio(sbyte expectRatio)
    {
        sbyte curInnerRatio = (sbyte) Mathf.Clamp(expectRatio, _innerRatioRange.x, _innerRatioRange.y);
        _displayDataDict[_currPracticeSelectedSkillId].ExpectInnerRatio = expectRatio;
        _displayDataDict[_currPracticeSelectedSkillId].CurrInnerRatio = curInnerRatio;
        _practiceRefers.CGet<TextMeshProUGUI>("OuterRatio").text = $"{100 - curInnerRatio}%";
        _practiceRefers.CGet<TextMeshProUGUI>("InnerRatio").text = $"{curInnerRatio}%";
        _practiceRefers.CGet<TextMeshProUGUI>("ExpectOuter").text = $"{100 - expectRatio}%";
        _practiceRefers.CGet<TextMeshProUGUI>("ExpectInner").text = $"{expectRatio}%";
        _practiceRefers.CGet<RectTransform>("CurrRatio").anchoredPosition = new Vector2(10f + 581 * (100 - curInnerRatio) / 100f, 0);
        _practiceRefers.CGet<CImage>("BarLeft").fillAmount = (100 - curInnerRatio) / 100f;
        _practiceRefers.CGet<CImage>("BarRight").fillAmount = curInnerRatio / 100f;
    }

    /// <summary>
    /// Enables practice only when experience covers the cost, at least one day is left in the month
    /// and the skill is not revoked; the tooltip shows experience against cost and days left
    /// against 1.
    /// </summary>
    private void UpdatePracticeBtn()
    {
        if (_currPracticeSelectedSkillId < 0)
            return;
        CButton practiceBtn = _practiceRefers.CGet<CButton>("PracticeBtn");
        MouseTipDisplayer mouseTipDisplayer = practiceBtn.GetComponent<MouseTipDisplayer>();
        int leftDaysInCurrMonth = SingletonObject.getInstance<TimeManager>().GetLeftDaysInCurrMonth();
        bool expEnough = _exp >= _practiceCostExp;
        bool dayEnough = leftDaysInCurrMonth > 0;
        bool running = expEnough && dayEnough && !_displayDataDict[_currPracticeSelectedSkillId].Revoked;
        StringBuilder builder = EasyPool.Get<StringBuilder>();
        builder.Clear();
        builder.Append("·<SpName=mousetip_lilian>");
        builder.Append(LocalStringManager.Get(1334));
        builder.Append(LocalStringManager.Get(414));
        builder.Append(_exp.ToString().SetColor(expEnough ? "pinkyellow" : "brightred"));
        builder.Append($"/{_practiceCostExp}".SetColor("pinkyellow"));
        builder.Append("\n");
        builder.Append("·<SpName=mousetip_shijie>");
        builder.Append(LocalStringManager.Get(2163));
        builder.Append(LocalStringManager.Get(414));
        builder.Append(leftDaysInCurrMonth.ToString().SetColor(dayEnough ? "pinkyellow" : "brightred" ));
        builder.Append("/1".SetColor("pinkyellow"));
        mouseTipDisplayer.PresetParam[0] = LocalStringManager.Get(1938);
        mouseTipDisplayer.PresetParam[1] = builder.ToString();
        mouseTipDisplayer.Refresh();
        EasyPool.Free(builder);
        practiceBtn.interactable = running;
        practiceBtn.transform.GetChild(0).GetComponent<CImage>().SetSprite(running ? "charactermenu3_21_icon_xiuxi_0" : "charactermenu3_21_icon_xiuxi_1");
    }

    /// <summary>
    /// Redraws selected-page labels and icons and decides whether breaking is allowed.
    /// </summary>
    private void UpdateBreakInfo()
    {
        if (_currPracticeSelectedSkillId < 0)
            return;
        CombatSkillDisplayData skillData = _displayDataDict[_currPracticeSelectedSkillId];
        int activeLeftCount = _outlinePageTogGroup.GetAllActive().Count;
        int activeRightCount = _otherPageTogGroup.GetAllActive().Count;
        RectTransform selectedPageHolder = _practiceRefers.CGet<RectTransform>("SelectedPageHolder");
        RectTransform pageIconHolder = _practiceRefers.CGet<RectTransform>("PageIconHolder");
        CButton breakBtn = _practiceRefers.CGet<CButton>("BreakBtn");
        TextMeshProUGUI typeText = selectedPageHolder.GetChild(0).GetComponent<TextMeshProUGUI>();
        typeText.gameObject.SetActive(activeLeftCount > 0);
        if (typeText.gameObject.activeSelf)
            typeText.text = LocalStringManager.Get($"LK_CombatSkill_First_Page_Type_{_outlinePageTogGroup.GetActive().Key}");
        pageIconHolder.GetChild(0).gameObject.SetActive(activeLeftCount > 0);
        for (byte i = 1; i <= 5; i++)
        {
            bool leftActive = _otherPageTogGroup.Get(CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Left, i)).isOn;
            bool rightActive = _otherPageTogGroup.Get(CombatSkillStateHelper.GetNormalPageInternalIndex(CombatSkillStateHelper.PageDirection.Right, i)).isOn;
            selectedPageHolder.GetChild((i - 1) * 2 + 1).GetComponent<TextMeshProUGUI>().gameObject.SetActive(leftActive);
            selectedPageHolder.GetChild((i - 1) * 2 + 2).GetComponent<TextMeshProUGUI>().gameObject.SetActive(rightActive);
            // Each position shows the left-page icon, the right-page icon, or none.
            pageIconHolder.GetChild(i).GetComponent<CImage>().SetSprite(leftActive ? CombatSkillView.BrokenPageIcon[0] : rightActive ? CombatSkillView.BrokenPageIcon[1] : null);
        }
        selectedPageHolder.gameObject.SetActive(true);
        pageIconHolder.gameObject.SetActive(true);
        bool brokenOut = CombatSkillStateHelper.IsBrokenOut(skillData.ActivationState);
        bool rewind = brokenOut || _breakPlate != null && _breakPlate.Failed;
        if (!brokenOut)
            UpdateBreakStepCount();
        MouseTipDisplayer mouseTipDisplayer = breakBtn.GetComponent<MouseTipDisplayer>();
        // Break needs the button tooltip disabled, the skill not revoked, practice at 100, exactly
        // one outline page and all five other pages chosen.
        bool enableBreak = !mouseTipDisplayer.enabled && !skillData.Revoked && skillData.PracticeLevel >= 100 && activeLeftCount == 1 && activeRightCount == 5;
        breakBtn.interactable = enableBreak;
        breakBtn.transform.GetChild(0).GetComponent<CImage>().SetSprite(enableBreak
            ? rewind ? "charactermenu3_21_icon_huigu_0" : "charactermenu3_21_icon_tupo_0"
            : rewind ? "charactermenu3_21_icon_huigu_1" : "charactermenu3_21_icon_tupo_1");
    }

    /// <summary>
    /// Rebreak is disabled for revoked skills, when there is no plate or an unfinished one still at
    /// its start point, and while on cooldown.
    /// </summary>
    private void UpdateRebreakBtn()
    {
        if (_currPracticeSelectedSkillId < 0)
            return;
        CButton rebreakBtn = _practiceRefers.CGet<CButton>("RebreakBtn");
        MouseTipDisplayer mouseTipDisplayer = rebreakBtn.GetComponent<MouseTipDisplayer>();
        StringBuilder builder = EasyPool.Get<StringBuilder>();
        bool interactable = true;
        mouseTipDisplayer.PresetParam[0] = LocalStringManager.Get(395);
        builder.Clear();
        builder.Append(LocalStringManager.Get(396));
        if (_currPracticeSelectedSkillId >= 0 && !_displayDataDict[_currPracticeSelectedSkillId].Revoked)
        {
            bool originalPlateSelected = _breakPlate == null || !_breakPlate.Finished && _breakPlate.LastPoint == _breakPlate.StartPoint;
            if (originalPlateSelected)
            {
                builder.Append("\n");
                builder.Append(LocalStringManager.Get(398).SetColor("red"));
                interactable = false;
            }
            int lastRebreakDate = _taiwuCombatSkill[_currPracticeSelectedSkillId].LastClearBreakPlateTime;
            int currDate = SingletonObject.getInstance<BasicGameData>().CurrDate;
            // Cooldown left is the grade's ClearBreakPlateCd minus the time since the last clear;
            // a cooldown of 12, last clear at 100 and today 105 leaves 7.
            int rebreakCd = Config.SkillGradeData.Instance[Config.CombatSkill.Instance[_currPracticeSelectedSkillId].Grade].ClearBreakPlateCd - (currDate - lastRebreakDate);
            _practiceRefers.CGet<GameObject>("RebreakCdBack").SetActive(rebreakCd > 0);
            if (rebreakCd > 0)
            {
                builder.Append("\n");
                builder.Append(LocalStringManager.GetFormat(399, rebreakCd).SetColor("red"));
                interactable = false;
                _practiceRefers.CGet<TextMeshProUGUI>("ReBreakCd").text = rebreakCd.ToString();
            }
        }
        else
        {
            interactable = false;
        }
        mouseTipDisplayer.PresetParam[1] = builder.ToString();
        EasyPool.Free(builder);
        rebreakBtn.interactable = interactable;
        rebreakBtn.transform.GetChild(0).GetComponent<CImage>().SetSprite(interactable ? "charactermenu3_21_icon_chongxiu_0" : "charactermenu3_21_icon_chongxiu_1");
    }

    /// <summary>
    /// Reloads one skill's display data and swaps the new object into every list holding the old
    /// one, then redraws views, the current overview type and the attainment panel.
    /// </summary>
    private void UpdateCurrPracticeSkillData()
    {
        List<short> skillList = EasyPool.Get<List<short>>();
        skillList.Clear();
        skillList.Add(_currPracticeSelectedSkillId);
        AsynchMethodCall(7, 0, _taiwuCharId, skillList, (offset, dataPool) =>
        {
            List<CombatSkillDisplayData> dataList = null;
            Serializer.Deserialize(dataPool, offset, ref dataList);
            
            CombatSkillDisplayData skillData = dataList[0];
            _displayDataDict[_currPracticeSelectedSkillId] = skillData;
            
            for (int i = 0; i < _allCombatSkillList.Count; i++)
            {
                if (_allCombatSkillList[i].TemplateId != skillData.TemplateId)
                    continue;
                _allCombatSkillList[i] = skillData;
                break;
            }
            UpdateCurrPracticeSkillInfo();
            // The practice filter keeps its own lists of the same objects, so both its full and
            // output lists are patched by template id.
            List<CombatSkillDisplayData> preSortList = _practiceSelectSkillScroll.SortAndFilter.GetAllSkillList();
            int index = preSortList.FindIndex(data => data.TemplateId == skillData.TemplateId);
            preSortList[index] = skillData;
            index = _practiceSelectSkillScroll.SortAndFilter.OutputSkillList.FindIndex(data => data.TemplateId == skillData.TemplateId);
            if (index >= 0)
                _practiceSelectSkillScroll.SortAndFilter.OutputSkillList[index] = skillData;
            CombatSkillView skillView = _practiceSelectSkillScroll.FindActiveItem(_currPracticeSelectedSkillId);
            skillView?.SetData(_displayDataDict[_currPracticeSelectedSkillId], true, false, true);
            skillView?.SetChecked(true);
            skillView = _detailSkillScroll.FindActiveItem(_currPracticeSelectedSkillId);
            skillView?.SetData(_displayDataDict[_currPracticeSelectedSkillId], true, false, true);
            sbyte type = (sbyte) _overviewTypeTogGroup.GetActive().Key;
            UpdateTypeRefers(type, _midViewSkillTypeHolder.GetChild(type).GetComponent<Refers>());
            UpdateTypeRefers(type, _bigViewSkillTypeHolder.GetChild(type).GetComponent<Refers>(), true);
            UpdateAttainmentPanel();
            UIElement.CharacterMenuEquipCombatSkill.UiBaseAs<UI_CharacterMenuEquipCombatSkill>()?.UpdateSkillDisplayData(skillData);
        });
        EasyPool.Free(skillList);
    }
    
    /// <summary>
    /// Reloads the selected practice skill when the top UI changes while the character menu has
    /// focus and Taiwu is shown.
    /// </summary>
    private void OnTopUiChange(ArgumentBox argsBox = null)
    {
        if (UIManager.Instance.IsFocusElement(UIElement.CharacterMenu) && _currPracticeSelectedSkillId >= 0 && CharacterMenu.CurCharacterId == _taiwuCharId)
            UpdateCurrPracticeSkillData();
    }

    /// <summary>
    /// Sets a type card's name and makes its button open the detail tab; the card is found by index
    /// in the holder.
    /// </summary>
    private void InitSkillTypeItem(Transform trans, int index, string skillTypeName)
    {
        Refers skillRefers = trans.GetChild(index).GetComponent<Refers>();
        skillRefers.CGet<TextMeshProUGUI>("TypeName").text = skillTypeName;
        skillRefers.CGet<CButton>("Button").ClearAndAddListener(() => OnClickSkillType(index));
    }
}
