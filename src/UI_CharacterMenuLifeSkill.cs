/*
 * Drives the life-skill subpage of the character menu, which has three tabs: an overview map of
 * the 16 skill types at three zoom levels, a detail list of one type's books and page progress,
 * and an attainment panel that is shown only for the Taiwu character. Data comes from two sources.
 * A per-character LifeSkillMonitor supplies qualifications, attainments, learned skills, age and
 * growth type, and game-data notifications fill the Taiwu skill dictionaries, the per-type presets
 * and the exp value. Any type toggle in the four type toggle groups routes to
 * OnSkillTypeTogChange, which keeps the groups on one key and rebuilds the detail and attainment
 * views. Zoom changes go through _overviewTogGroup and OnOverviewTogChange. When wheel scrolling
 * pushes past a zoom bound, it fills PelviVikCursor progress, and OnMouseWheelProgressFull then
 * steps the zoom level. Awake caches every reference the later callbacks use, so it must run
 * before them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Config;
using DG.Tweening;
using FrameWork;
using GameData.Common;
using GameData.Domains.Taiwu;
using GameData.GameDataBridge;
using GameData.Serializer;
using TMPro;
using UnityEngine;
using Material = UnityEngine.Material;
using UnityEngine.UI;

public class UI_CharacterMenuLifeSkill : UI_CharacterMenuSubPageBase
{
	/// <summary>
	/// Sprite for a page that has not been read. UpdateTypeRefers writes the same string literal
	/// directly.
	/// </summary>
	private const string NotReadPageImg = "charactermenu3_14_shuben_12";
	/// <summary>
	/// Extra attainment per attainment level, indexed by level minus one, where the level is fully
	/// read books divided by 3. For example, 6 fully read books give level 2, and UpdateTypeRefers
	/// adds 60 to the type's total.
	/// </summary>
	private readonly sbyte[] _attainmentLevelBonus = new sbyte[3] { 30, 60, 90 };
	/// <summary>
	/// Target drag-root scale for each overview zoom key 0, 1 and 2. Zoom key k lets the wheel
	/// scale between _overviewScale[max(k-1,0)] and _overviewScale[k], so key 1 ranges over 0.3 to
	/// 0.65.
	/// </summary>
	private readonly float[] _overviewScale = new float[3] { 0.3f, 0.65f, 1f };
	private readonly string[] _bookGradeImg = new string[3] { "charactermenu3_14_shuben_3", "charactermenu3_14_shuben_4", "charactermenu3_14_shuben_5" };
	/// <summary>
	/// Sprites for a read page. UpdateTypeRefers only ever takes index 0.
	/// </summary>
	private readonly string[] _bookGrade2ReadedPageImg = new string[3] { "charactermenu3_14_shuben_11", "charactermenu3_14_shuben_10", "charactermenu3_14_shuben_9" };
	private const string AttainmentEffectTexturePath = "RemakeResources/Textures/LifeSkill/";
	/// <summary>
	/// Target value of the light material's dissolve property (_rongjie) for attainment levels 0 to
	/// 3. UpdateAttainmentEffect tweens from the current value to this one over one second.
	/// </summary>
	private readonly float[] _particleDissolveParam = new float[4] { 0.475f, 0.565f, 0.71f, 1f };
	/// <summary>
	/// Target _EffectRange for each of the three effect images, one row per attainment level 0 to
	/// 3. The level-3 row is all zeros.
	/// </summary>
	private readonly float[][] _particleRangeParams = new float[4][]
	{
		new float[3] { 1f, 1f, 1f },
		new float[3] { 0.66f, 0.64f, 0.69f },
		new float[3] { 0.27f, 0.25f, 0.32f },
		new float[3]
	};
	/// <summary>
	/// Target _GradientStart for each of the three effect images, with rows per attainment level as
	/// in _particleRangeParams.
	/// </summary>
	private readonly float[][] _particleGradientParams = new float[4][]
	{
		new float[3] { 1f, 1f, 1f },
		new float[3] { 0.36f, 0.4f, 0.51f },
		new float[3] { 0f, 0.1f, 0.2f },
		new float[3] { 0.1f, 0f, 0f }
	};
	/// <summary>
	/// Preset key chosen for each of the 16 skill types, taken from notifications. OnInit fills it
	/// with -1, which means no value has arrived yet, so OnSkillTypeTogChange leaves the preset
	/// toggles alone.
	/// </summary>
	private readonly sbyte[] _attainmentPresetList = new sbyte[16];
	/// <summary>
	/// Taiwu life skills keyed by skill template id, deserialized from notifications. This
	/// dictionary and the next are read only to get per-page reading percentages when the Taiwu is
	/// the current character.
	/// </summary>
	private readonly Dictionary<short, TaiwuLifeSkill> _taiwuLifeSkills = new Dictionary<short, TaiwuLifeSkill>();
	private readonly Dictionary<short, TaiwuLifeSkill> _taiwuNotLearnLifeSkills = new Dictionary<short, TaiwuLifeSkill>();
	private int _taiwuCharId;
	/// <summary>
	/// Value deserialized from the per-character notification. It is written to the "Exp" label
	/// only while the Taiwu is shown; any other character shows "-".
	/// </summary>
	private int _exp;
	/// <summary>
	/// Monitor for the currently shown character. UpdateMonitorData replaces it and moves the
	/// listeners to the new one, and OnDisable sets it to null.
	/// </summary>
	private CharacterDataMonitor.LifeSkillMonitor _dataMonitor;
	/// <summary>
	/// True between OnSubpageVisible and OnSubpageInVisible. While false, tween durations drop to 0
	/// so hidden changes snap into place, and Update ignores the wheel.
	/// </summary>
	private bool _subPageVisible;
	/// <summary>
	/// This flag and the next must both be true, with the monitor initialised, before notifications
	/// or learned-skill updates call OnSkillTypeTogChange.
	/// </summary>
	private bool _taiwuLifeSkillsInited;
	private bool _taiwuNotLearnLifeSkillsInited;
	private Refers _overviewRefers;
	private CToggleGroup _overviewTypeTogGroup;
	private CToggleGroup _overviewTogGroup;
	private RectTransform _dragScaleRoot;
	private RectTransform _allViewSkillTypeHolder;
	private RectTransform _midViewSkillTypeHolder;
	private RectTransform _bigViewSkillTypeHolder;
	/// <summary>
	/// True only during the Set call in OnMouseWheelProgressFull. It makes OnOverviewTogChange
	/// start the new zoom level at the current scale instead of jumping to that level's full scale.
	/// </summary>
	private bool _overviewUseCurrScale;
	private MouseWheelScale _mouseWheelScale;
	/// <summary>
	/// Anchored position and pivot saved for each scale index. They are restored when leaving the
	/// all-view (key 0) and reset to centre in OnEnable.
	/// </summary>
	private readonly Vector2[] _lastOverviewPos = new Vector2[3];
	private readonly Vector2[] _lastOverviewPivot = new Vector2[3];
	private Refers _detailRefers;
	private CToggleGroup _detailTypeTogGroup;
	private RectTransform _skillHolder;
	private Refers _attainmentRefers;
	private CToggleGroup _attainmentTypeTogGroupTop;
	private CToggleGroup _attainmentTypeTogGroupSelect;
	private CToggleGroup _attainmentBookTogGroup;
	private InfinityScroll _attainmentSelectSkillScroll;
	private CToggleGroup _presetTogGroup;
	private RectTransform _attainmentEffect;
	private RawImage _attainmentEffectLight;
	private Material _attainmentEffectLightMat;
	private RawImage _attainmentEffectLightChangeImg;
	private Material _attainmentEffectLightChangeMat;
	/// <summary>
	/// Each of these three tweens is killed before it is restarted, so quick type changes do not
	/// leave two tweens writing the same material.
	/// </summary>
	private Tweener _attainmentEffectChangeTweener;
	private Tween _attainmentTextureChangeTweener;
	private Tweener _attainmentTextureFadeTweener;
	/// <summary>
	/// The three layered effect images and their own material copies, taken from children 0 to 2 of
	/// AttainmentEffect.
	/// </summary>
	private readonly RawImage[] _attainmentEffectImgs = new RawImage[3];
	private readonly Material[] _attainmentEffectImgMats = new Material[3];
	/// <summary>
	/// Start values of _EffectRange and _GradientStart, captured before each effect tween and
	/// interpolated toward the level targets.
	/// </summary>
	private readonly float[] _currRangeParams = new float[3];
	private readonly float[] _currGradientParams = new float[3];
	/// <summary>
	/// Static, so the value is shared by all instances. OnSwitchToSubpage sets it to the shown tab:
	/// 0 overview, 1 detail, 2 attainment.
	/// </summary>
	public static int CurTabIndex = 0;
	public override sbyte Key => 4;

	/// <summary>
	/// Caches the Taiwu id and clears cached state. Presets start at -1, and the Taiwu dictionaries
	/// are marked not yet received.
	/// </summary>
	public override void OnInit(ArgumentBox argsBox)
	{
		_taiwuCharId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		_taiwuLifeSkillsInited = false;
		_taiwuNotLearnLifeSkillsInited = false;
		for (int i = 0; i < 16; i++)
		{
			_attainmentPresetList[i] = -1;
		}
		// The monitor binding is (re)built once the element's listener id exists, because
		// UpdateMonitorData subscribes monitor listeners.
		Element.OnListenerIdReady += UpdateMonitorData;
	}

	/// <summary>
	/// Registers the data OnNotifyGameData decodes: ids 15 and 44 in domain 5 with ulong.MaxValue
	/// as sub id, one id-18 field for each type 0 to 15, and one domain-4 field keyed by
	/// _taiwuCharId with sub id 67.
	/// </summary>
	public override void InitMonitorFieldIds()
	{
		MonitorFields.Add(new UIBase.MonitorDataField(5, 15, ulong.MaxValue, null));
		MonitorFields.Add(new UIBase.MonitorDataField(5, 44, ulong.MaxValue, null));
		for (ulong num = 0uL; num < 16; num++)
		{
			MonitorFields.Add(new UIBase.MonitorDataField(5, 18, num, null));
		}
		MonitorFields.Add(new UIBase.MonitorDataField(4, 0, (uint)_taiwuCharId, new uint[1] { 67u }));
	}

	/// <summary>
	/// Caches the overview, detail and attainment references. It points every type toggle group at
	/// OnSkillTypeTogChange, then writes the type and book names into all views.
	/// </summary>
	private void Awake()
	{
		_overviewRefers = CGet<Refers>("Overview");
		_dragScaleRoot = _overviewRefers.CGet<RectTransform>("DragScaleRoot");
		_allViewSkillTypeHolder = _overviewRefers.CGet<RectTransform>("AllViewSkillTypeHolder");
		_midViewSkillTypeHolder = _overviewRefers.CGet<RectTransform>("MidViewSkillTypeHolder");
		_bigViewSkillTypeHolder = _overviewRefers.CGet<RectTransform>("BigViewSkillTypeHolder");
		_overviewTypeTogGroup = _overviewRefers.CGet<CToggleGroup>("SkillTypeTogGroup");
		_overviewTypeTogGroup.InitPreOnToggle();
		_overviewTypeTogGroup.OnActiveToggleChange = OnSkillTypeTogChange;
		_overviewTogGroup = _overviewRefers.CGet<CToggleGroup>("ViewTogGroup");
		_overviewTogGroup.InitPreOnToggle();
		_overviewTogGroup.OnActiveToggleChange = OnOverviewTogChange;
		_mouseWheelScale = _dragScaleRoot.GetComponent<MouseWheelScale>();
		// Wheel scaling stays off until a zoom tween finishes in OnOverviewTogChange, which sets
		// the min and max and turns it on.
		_mouseWheelScale.enabled = false;
		_detailRefers = CGet<Refers>("Detail");
		_skillHolder = _detailRefers.CGet<RectTransform>("SkillHolder");
		_detailTypeTogGroup = _detailRefers.CGet<CToggleGroup>("SkillTypeTogGroup");
		_detailTypeTogGroup.InitPreOnToggle();
		_detailTypeTogGroup.OnActiveToggleChange = OnSkillTypeTogChange;
		// Must come before the loop below, because the loop writes labels into
		// _attainmentTypeTogGroupTop and _attainmentTypeTogGroupSelect, which are assigned here.
		InitAttainmentPanel();
		// Child and toggle index b equals the skill type key in every holder and group, and the
		// handlers rely on this mapping.
		for (sbyte b = 0; b < 16; b++)
		{
			LifeSkillTypeItem lifeSkillTypeItem = LifeSkillType.Instance[b];
			string name = lifeSkillTypeItem.Name;
			Refers component = _bigViewSkillTypeHolder.GetChild(b).GetComponent<Refers>();
			SetSkillTypeViewer(_allViewSkillTypeHolder, b, name);
			SetSkillTypeViewer(_midViewSkillTypeHolder, b, name);
			SetSkillTypeViewer(_bigViewSkillTypeHolder, b, name);
			_overviewTypeTogGroup.Get(b).GetComponent<Refers>().CGet<TextMeshProUGUI>("Label")
				.text = name;
			_detailTypeTogGroup.Get(b).GetComponent<Refers>().CGet<TextMeshProUGUI>("Label")
				.text = name;
			_attainmentTypeTogGroupTop.Get(b).GetComponent<Refers>().CGet<TextMeshProUGUI>("Label")
				.text = name;
			_attainmentTypeTogGroupSelect.Get(b).GetComponent<Refers>().CGet<TextMeshProUGUI>("Label")
				.text = name;
			RectTransform bookHolder = component.CGet<RectTransform>("BookHolder");
			// Book slot i in the big view matches skillList[i]. The label shows the book's name,
			// looked up through the skill's SkillBookId.
			for (int i = 0; i < lifeSkillTypeItem.skillList.Length; i++)
			{
				bookHolder.GetChild(i).GetComponent<Refers>().CGet<TextMeshProUGUI>("Name")
					.text = SkillBook.Instance[LifeSkill.Instance[lifeSkillTypeItem.skillList[i]].SkillBookId]
					.Name;
			}
		}
	}

	private void SetSkillTypeViewer(Transform trans, int index, string skillTypeName)
	{
		Refers component = trans.GetChild(index).GetComponent<Refers>();
		component.CGet<TextMeshProUGUI>("TypeName").text = skillTypeName;
		// ClearAndAddListener stops listeners from stacking if the viewer is set up again. The
		// captured index selects the type opened by OnClickSkillType.
		component.CGet<CButton>("Button").ClearAndAddListener(delegate
		{
			OnClickSkillType(index);
		});
	}

	/// <summary>
	/// Builds the attainment tab: the book toggle group, the slide-out skill selection panel, the
	/// preset toggles, and the layered effect images with their own materials.
	/// </summary>
	private void InitAttainmentPanel()
	{
		_attainmentRefers = CGet<Refers>("Attainment");
		RectTransform rectTransform = _attainmentRefers.CGet<Refers>("AttainmentPanel").CGet<RectTransform>("BookHolder");
		_attainmentBookTogGroup = rectTransform.GetComponent<CToggleGroup>();
		CToggle selectSkillTog = _attainmentRefers.CGet<CToggle>("SelectAttainmentSkill");
		RectTransform selectSkill = _attainmentRefers.CGet<RectTransform>("SelectSkill");
		CanvasGroup typeTogCanvas = _attainmentRefers.CGet<CanvasGroup>("TypeTogBack");
		_attainmentTypeTogGroupTop = _attainmentRefers.CGet<CToggleGroup>("SkillTypeTogGroupTop");
		_attainmentTypeTogGroupTop.InitPreOnToggle();
		_attainmentTypeTogGroupTop.OnActiveToggleChange = OnSkillTypeTogChange;
		_attainmentTypeTogGroupSelect = _attainmentRefers.CGet<CToggleGroup>("SkillTypeTogGroupSelect");
		_attainmentTypeTogGroupSelect.InitPreOnToggle();
		_attainmentTypeTogGroupSelect.OnActiveToggleChange = OnSkillTypeTogChange;
		_attainmentBookTogGroup.InitPreOnToggle();
		// Keeps exactly one book selected and ties the selection to the skill selection panel. The
		// panel content follows whichever book is active.
		_attainmentBookTogGroup.OnActiveToggleChange = delegate(CToggle togNew, CToggle togOld)
		{
			// A click that would leave no book active reselects the old toggle, as long as it is
			// still interactable.
			if ((UnityEngine.Object)togNew == null && (UnityEngine.Object)togOld != null && togOld.interactable)
			{
				_attainmentBookTogGroup.Set(togOld, invokeOnToggle: true);
			}
			else
			{
				if ((UnityEngine.Object)togNew != null)
				{
					Refers component = togNew.GetComponent<Refers>();
					component.CGet<GameObject>("MouseOver").SetActive(value: false);
					component.CGet<GameObject>("CheckMark").SetActive(value: true);
					// When the panel is closed, opening it fills the list through selectSkillTog's
					// listener. When it is open and another book was active, the list is
					// refreshed. When it is open with no previous book, the panel is closed.
					if (!selectSkillTog.isOn)
					{
						selectSkillTog.isOn = true;
					}
					else if ((UnityEngine.Object)togOld != null)
					{
						UpdateAttainmentSkillList();
					}
					else
					{
						selectSkillTog.isOn = false;
					}
				}
				if ((UnityEngine.Object)togOld != null)
				{
					Refers component2 = togOld.GetComponent<Refers>();
					component2.CGet<GameObject>("MouseOver").SetActive(value: false);
					component2.CGet<GameObject>("CheckMark").SetActive(value: false);
				}
			}
		};
		// Hover highlight for each book slot. It only shows on slots that are not selected,
		// because a selected slot shows its CheckMark instead.
		for (int i = 0; i < rectTransform.childCount; i++)
		{
			CToggle bookTog = rectTransform.GetChild(i).GetComponent<CToggle>();
			PointerTrigger component = bookTog.GetComponent<PointerTrigger>();
			GameObject mouseOverImg = bookTog.GetComponent<Refers>().CGet<GameObject>("MouseOver");
			component.EnterEvent.AddListener(delegate
			{
				if (!bookTog.isOn)
				{
					mouseOverImg.SetActive(value: true);
				}
			});
			component.ExitEvent.AddListener(delegate
			{
				if (!bookTog.isOn)
				{
					mouseOverImg.SetActive(value: false);
				}
			});
		}
		// The panel starts at x = 640, the closed position used by the toggle's tween.
		selectSkill.anchoredPosition = new Vector2(640f, 0f);
		// Opening slides the panel from 640 to 0, moves the attainment panel to -303, rotates both
		// arrow icons 90 degrees and fades out the top type toggles. Closing reverses each of
		// these.
		selectSkillTog.onValueChanged.AddListener(delegate(bool on)
		{
			RectTransform component2 = selectSkillTog.GetComponent<RectTransform>();
			float duration = (_subPageVisible ? 0.2f : 0f);
			RectTransform component3 = component2.GetChild(0).GetChild(0).GetComponent<RectTransform>();
			RectTransform component4 = component2.GetChild(1).GetChild(0).GetComponent<RectTransform>();
			component3.DOKill();
			component4.DOKill();
			component3.DOLocalRotate(Vector3.zero.SetZ(on ? 90 : 0), duration);
			component4.DOLocalRotate(Vector3.zero.SetZ(on ? 90 : 0), duration);
			selectSkill.DOKill();
			DOTweenModuleUI.DOAnchorPosX(selectSkill, on ? 0 : 640, duration);
			RectTransform component5 = _attainmentRefers.CGet<Refers>("AttainmentPanel").GetComponent<RectTransform>();
			component5.DOKill();
			DOTweenModuleUI.DOAnchorPosX(component5, on ? (-303) : 0, duration);
			// The top type toggles are locked during the fade and unlocked only after closing, so
			// the type cannot change while a skill is being chosen.
			_attainmentTypeTogGroupTop.SetInteractable(interactable: false);
			typeTogCanvas.DOKill();
			typeTogCanvas.DOFade(on ? 0 : 1, duration).OnComplete(delegate
			{
				_attainmentTypeTogGroupTop.SetInteractable(!on);
			});
			if (on)
			{
				UpdateAttainmentSkillList();
			}
		});
		_attainmentSelectSkillScroll = _attainmentRefers.CGet<InfinityScroll>("SelectBookScroll");
		_attainmentSelectSkillScroll.OnItemRender = OnRenderAttainmentSkillList;
		_presetTogGroup = _attainmentRefers.CGet<CToggleGroup>("PresetTogGroup");
		_presetTogGroup.InitPreOnToggle();
		// Sends the chosen preset for the active top type. It skips the send when the toggle
		// already matches the stored value, which happens when OnNotifyGameData or
		// OnSkillTypeTogChange sets the toggle from that value.
		_presetTogGroup.OnActiveToggleChange = delegate(CToggle togNew, CToggle _)
		{
			if (togNew.Key != _attainmentPresetList[_attainmentTypeTogGroupTop.GetActive().Key])
			{
				GameDataBridge.AddDataModification(5, 18, (ulong)_attainmentTypeTogGroupTop.GetActive().Key, uint.MaxValue, (sbyte)_presetTogGroup.GetActive().Key);
			}
		};
		_attainmentEffect = _attainmentRefers.CGet<RectTransform>("AttainmentEffect");
		_attainmentEffectLight = _attainmentEffect.GetChild(3).GetComponent<RawImage>();
		// Each effect image gets its own material copy, so the SetFloat, SetColor and SetTexture
		// calls below change only this panel's images. Child 3 is the light and child 4 its
		// crossfade image.
		_attainmentEffectLight.material = new Material(_attainmentEffectLight.material);
		_attainmentEffectLightMat = _attainmentEffectLight.material;
		_attainmentEffectLightChangeImg = _attainmentEffect.GetChild(4).GetComponent<RawImage>();
		_attainmentEffectLightChangeImg.material = new Material(_attainmentEffectLightChangeImg.material);
		_attainmentEffectLightChangeMat = _attainmentEffectLightChangeImg.material;
		// The crossfade image stays hidden until UpdateAttainmentEffect swaps textures.
		_attainmentEffectLightChangeImg.gameObject.SetActive(value: false);
		for (int j = 0; j < _attainmentEffectImgs.Length; j++)
		{
			_attainmentEffectImgs[j] = _attainmentEffect.GetChild(j).GetComponent<RawImage>();
			_attainmentEffectImgs[j].material = new Material(_attainmentEffectImgs[j].material);
			_attainmentEffectImgMats[j] = _attainmentEffectImgs[j].material;
		}
	}

	/// <summary>
	/// Reorders the 16 ScrollBack children in a shuffled order, lays them out once, and resets the
	/// overview to the all-view centred.
	/// </summary>
	private void OnEnable()
	{
		RectTransform component = _overviewRefers.CGet<RectTransform>("ScrollBack");
		List<int> list = FrameWork.EasyPool.Get<List<int>>();
		list.Clear();
		for (int i = 0; i < 16; i++)
		{
			list.Add(i);
		}
		list.Shuffle(1);
		for (int j = 0; j < list.Count; j++)
		{
			component.GetChild(list[j]).SetAsFirstSibling();
		}
		component.anchoredPosition = Vector2.zero;
		// The horizontal layout places the reordered children once through a forced rebuild and is
		// then switched off, so UIChildScroll moves the children from those positions without the
		// layout resetting them.
		component.GetComponent<HorizontalLayoutGroup>().enabled = true;
		component.GetComponent<UIChildScroll>().enabled = false;
		LayoutRebuilder.ForceRebuildLayoutImmediate(component);
		component.GetComponent<HorizontalLayoutGroup>().enabled = false;
		component.GetComponent<UIChildScroll>().enabled = true;
		// Returns the pooled list. It must not be used after this.
		FrameWork.EasyPool.Free(list);
		_overviewUseCurrScale = false;
		// _overviewUseCurrScale is cleared first so the all-view opens at its normal scale.
		_overviewTogGroup.Set(0, invokeOnToggle: true, useSound: false);
		// Runs after the Set call and overwrites the pivots that the key-0 branch of
		// OnOverviewTogChange has just saved, so every zoom level reopens centred.
		for (int k = 0; k < _overviewScale.Length; k++)
		{
			_lastOverviewPos[k] = Vector2.zero;
			_lastOverviewPivot[k] = Vector2.one / 2f;
		}
	}

	/// <summary>
	/// Detaches from the monitor so it stops calling into a disabled page. UpdateMonitorData
	/// subscribes again on the next character change or listener-id event.
	/// </summary>
	private void OnDisable()
	{
		_dataMonitor?.RemoveActualAgeListener(UpdateQualificationGrowth);
		_dataMonitor?.RemoveGrowthTypeListener(UpdateQualificationGrowth);
		_dataMonitor?.RemoveQualificationsListener(OnQualificationsUpdate);
		_dataMonitor?.RemoveAttainmentListener(OnAttainmentsUpdate);
		_dataMonitor?.RemoveLearnedSkillsListener(OnLearnedLifeSkillUpdate);
		_dataMonitor = null;
		PelviVikCursor.Instance.RemoveMouseWheelProgressFullHandler(OnMouseWheelProgressFull);
	}

	/// <summary>
	/// Turns wheel input into PelviVikCursor progress. Scrolling in at the current level's max
	/// scale, or out at its min, adds twice the axis value. Any other wheel movement adds -1.
	/// </summary>
	private void Update()
	{
		if (_subPageVisible && _mouseWheelScale.CheckListenState() && CurTabIndex == 0)
		{
			float x = _dragScaleRoot.localScale.x;
			float axis = Input.GetAxis("Mouse ScrollWheel");
			int key = _overviewTogGroup.GetActive().Key;
			// The lower scale bound for the current key. For key 0 it equals the upper bound, 0.3.
			float num = _overviewScale[Mathf.Max(key - 1, 0)];
			float num2 = _overviewScale[key];
			// For example, at key 1 with scale 0.65 and axis +0.1, progress grows by 0.2. Key 2
			// cannot zoom in further, so scrolling in there takes the last branch.
			if (key < 2 && x >= num2 && axis > 0f)
			{
				PelviVikCursor.Instance.AddWheelProgress(axis * 2f);
			}
			else if (key > 0 && x <= num && axis < 0f)
			{
				PelviVikCursor.Instance.AddWheelProgress((0f - axis) * 2f);
			}
			else if (axis != 0f)
			{
				PelviVikCursor.Instance.AddWheelProgress(-1f);
			}
		}
	}

	/// <summary>
	/// The attainment tab is only populated for the Taiwu. Other characters see the InvisiblePage
	/// placeholder instead.
	/// </summary>
	public override void OnSwitchToSubpage(int subPageIndex)
	{
		bool flag = CharacterMenu.CurCharacterId == _taiwuCharId;
		CurTabIndex = subPageIndex;
		_overviewRefers.gameObject.SetActive(subPageIndex == 0);
		_detailRefers.gameObject.SetActive(subPageIndex == 1);
		_attainmentRefers.gameObject.SetActive(subPageIndex == 2 && flag);
		_overviewTogGroup.gameObject.SetActive(subPageIndex == 0);
		CGet<GameObject>("InvisiblePage").SetActive(subPageIndex == 2 && !flag);
	}

	/// <summary>
	/// Each time the page shows, the skill selection panel is closed and the wheel handler is
	/// registered under this element's name.
	/// </summary>
	public override void OnSubpageVisible()
	{
		CharacterMenu.SetCurPageSubpage(CurTabIndex);
		_attainmentRefers.CGet<CToggle>("SelectAttainmentSkill").isOn = false;
		PelviVikCursor.Instance.AddMouseWheelProgressFullHandler(Element.Name, OnMouseWheelProgressFull);
		_subPageVisible = true;
		// For the detail tab, OnSkillTypeTogChange calls ShowAfterRefresh after it has filled the
		// book list.
		if (CurTabIndex != 1)
		{
			Element.ShowAfterRefresh();
		}
	}

	public override void OnSubpageInVisible()
	{
		PelviVikCursor.Instance.RemoveMouseWheelProgressFullHandler(OnMouseWheelProgressFull);
		_subPageVisible = false;
	}

	/// <summary>
	/// Rebinds the monitor to the new character, re-evaluates whether the attainment tab is
	/// available, and shows the preset toggles only for the Taiwu when CharacterMenu.CanOperate is
	/// set.
	/// </summary>
	public override void OnCurrentCharacterChange(int prevCharacterId)
	{
		UpdateMonitorData();
		bool flag = CharacterMenu.CurCharacterId == _taiwuCharId;
		if (CurTabIndex == 2)
		{
			_attainmentRefers.gameObject.SetActive(flag);
			CGet<GameObject>("InvisiblePage").SetActive(!flag);
		}
		_presetTogGroup.transform.parent.gameObject.SetActive(flag && CharacterMenu.CanOperate);
	}

	/// <summary>
	/// Handles only notifications with Type 0. Domain 5 ids 15 and 44 fill the two Taiwu
	/// dictionaries, id 18 stores one type's preset, and the domain-4 field with sub id 67 updates
	/// _exp.
	/// </summary>
	public override void OnNotifyGameData(List<NotificationWrapper> notifications)
	{
		foreach (NotificationWrapper notification2 in notifications)
		{
			Notification notification = notification2.Notification;
			if (notification.Type != 0)
			{
				continue;
			}
			DataUid uid = notification.Uid;
			if (uid.DomainId == 5)
			{
				switch (uid.DataId)
				{
				case 15:
				{
					// A full refresh waits until both dictionaries have arrived and the monitor is
					// initialised, so page progress is never drawn from half the data.
					Serializer.DeserializeModifications(notification2.DataPool, notification.ValueOffset, _taiwuLifeSkills);
					_taiwuLifeSkillsInited = true;
					if (_dataMonitor.Init && _taiwuNotLearnLifeSkillsInited)
					{
						OnSkillTypeTogChange(_overviewTypeTogGroup.GetActive(), null);
					}
					break;
				}
				case 44:
				{
					Serializer.DeserializeModifications(notification2.DataPool, notification.ValueOffset, _taiwuNotLearnLifeSkills);
					_taiwuNotLearnLifeSkillsInited = true;
					if (_dataMonitor.Init && _taiwuLifeSkillsInited)
					{
						OnSkillTypeTogChange(_overviewTypeTogGroup.GetActive(), null);
					}
					break;
				}
				case 18:
				{
					sbyte value = -1;
					Serializer.Deserialize(notification2.DataPool, notification.ValueOffset, ref value);
					// SubId0 is the type key 0 to 15 that was registered for id 18.
					_attainmentPresetList[uid.SubId0] = value;
					// The toggle is moved only when the update is for the type now selected and
					// differs from the toggle, which avoids resending the same value through the
					// preset handler.
					if (_overviewTypeTogGroup.GetActive().Key == (int)uid.SubId0 && _presetTogGroup.GetActive().Key != value)
					{
						_presetTogGroup.Set(value, invokeOnToggle: true, useSound: false);
					}
					break;
				}
				}
			}
			else if (uid.DomainId == 4 && uid.DataId == 0 && uid.SubId1 == 67)
			{
				Serializer.Deserialize(notification2.DataPool, notification.ValueOffset, ref _exp);
				// For other characters the label keeps the "-" set by UpdateMonitorData.
				if (CharacterMenu.CurCharacterId == _taiwuCharId)
				{
					_overviewRefers.CGet<TextMeshProUGUI>("Exp").text = _exp.ToString();
				}
			}
		}
	}

	/// <summary>
	/// Selecting through the overview group runs OnSkillTypeTogChange, which syncs all groups,
	/// before the page switches to the detail tab.
	/// </summary>
	private void OnClickSkillType(int index)
	{
		_overviewTypeTogGroup.Set(index, invokeOnToggle: true, useSound: false);
		CharacterMenu.SetCurPageSubpage(1);
	}

	/// <summary>
	/// Rebinds every monitor listener to the current character's monitor. The listeners are removed
	/// from the old monitor first, so they are not registered on two monitors at once.
	/// </summary>
	private void UpdateMonitorData()
	{
		_overviewRefers.CGet<TextMeshProUGUI>("Exp").text = ((CharacterMenu.CurCharacterId == _taiwuCharId) ? _exp.ToString() : "-");
		_dataMonitor?.RemoveActualAgeListener(UpdateQualificationGrowth);
		_dataMonitor?.RemoveGrowthTypeListener(UpdateQualificationGrowth);
		_dataMonitor?.RemoveQualificationsListener(OnQualificationsUpdate);
		_dataMonitor?.RemoveAttainmentListener(OnAttainmentsUpdate);
		_dataMonitor?.RemoveLearnedSkillsListener(OnLearnedLifeSkillUpdate);
		_dataMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.LifeSkillMonitor>(CharacterMenu.CurCharacterId, 6, false);
		_dataMonitor.AddActualAgeListener(UpdateQualificationGrowth);
		_dataMonitor.AddGrowthTypeListener(UpdateQualificationGrowth);
		_dataMonitor.AddQualificationsListener(OnQualificationsUpdate);
		_dataMonitor.AddAttainmentListener(OnAttainmentsUpdate);
		_dataMonitor.AddLearnedSkillsListener(OnLearnedLifeSkillUpdate);
		if (_dataMonitor.Init)
		{
			_dataMonitor.OnDataInit();
		}
	}

	/// <summary>
	/// Builds the growth label: a localized growth-type name followed by that type's qualification
	/// change at the character's age. The age is clamped to the last AgeEffect row, so an age past
	/// the table uses the final row.
	/// </summary>
	private void UpdateQualificationGrowth()
	{
		if (_dataMonitor.ActualAge >= 0 && _dataMonitor.GrowthType >= 0)
		{
			AgeEffectItem ageEffectItem = AgeEffect.Instance[Mathf.Min(_dataMonitor.ActualAge, AgeEffect.Instance.Count - 1)];
			int num = 0;
			StringBuilder stringBuilder = FrameWork.EasyPool.Get<StringBuilder>();
			stringBuilder.Clear();
			switch (_dataMonitor.GrowthType)
			{
			case 0:
				stringBuilder.Append(LocalStringManager.Get("LK_Qualification_Growth_Average"));
				num = ageEffectItem.SkillQualificationAverage;
				break;
			case 1:
				stringBuilder.Append(LocalStringManager.Get("LK_Qualification_Growth_Precocious"));
				num = ageEffectItem.SkillQualificationPrecocious;
				break;
			case 2:
				stringBuilder.Append(LocalStringManager.Get("LK_Qualification_Growth_LateBlooming"));
				num = ageEffectItem.SkillQualificationLateBlooming;
				break;
			}
			// Positive values show "+n" in light blue, zero shows "+0" in light grey, and negative
			// values show their own minus sign in red. A growth type outside 0 to 2 leaves num at
			// 0 and adds no name.
			if (num > 0)
			{
				stringBuilder.Append($"+{num}".SetColor("lightblue"));
			}
			else if (num == 0)
			{
				stringBuilder.Append("+0".SetColor("lightgrey"));
			}
			else
			{
				stringBuilder.Append($"{num}".SetColor("red"));
			}
			_overviewRefers.CGet<TextMeshProUGUI>("QualificationGrowth").text = stringBuilder.ToString();
			FrameWork.EasyPool.Free(stringBuilder);
		}
	}

	/// <summary>
	/// Writes each type's qualification into all three zoom views, then into the attainment panel
	/// for the active top type.
	/// </summary>
	private void OnQualificationsUpdate()
	{
		for (sbyte typeIndex = 0; typeIndex < 16; typeIndex = (sbyte)(typeIndex + 1))
		{
			short qualification = _dataMonitor.Qualifications[typeIndex];
			_allViewSkillTypeHolder.GetChild(typeIndex).GetComponent<Refers>().CGet<TextMeshProUGUI>("Qualification")
				.text = qualification.SetValueColor();
			_midViewSkillTypeHolder.GetChild(typeIndex).GetComponent<Refers>().CGet<TextMeshProUGUI>("Qualification")
				.text = qualification.SetValueColor();
			_bigViewSkillTypeHolder.GetChild(typeIndex).GetComponent<Refers>().CGet<TextMeshProUGUI>("Qualification")
				.text = qualification.SetValueColor();
		}
		_attainmentRefers.CGet<Refers>("AttainmentPanel").CGet<TextMeshProUGUI>("Qualification").text = _dataMonitor.Qualifications[_attainmentTypeTogGroupTop.GetActive().Key].ToString();
	}

	/// <summary>
	/// Writes each type's attainment into all three zoom views, then into the attainment panel for
	/// the active top type.
	/// </summary>
	private void OnAttainmentsUpdate()
	{
		for (sbyte typeIndex = 0; typeIndex < 16; typeIndex = (sbyte)(typeIndex + 1))
		{
			short attainment = _dataMonitor.Attainments[typeIndex];
			_allViewSkillTypeHolder.GetChild(typeIndex).GetComponent<Refers>().CGet<TextMeshProUGUI>("Attainment")
				.text = attainment.ToString();
			_midViewSkillTypeHolder.GetChild(typeIndex).GetComponent<Refers>().CGet<TextMeshProUGUI>("Attainment")
				.text = attainment.ToString();
			_bigViewSkillTypeHolder.GetChild(typeIndex).GetComponent<Refers>().CGet<TextMeshProUGUI>("Attainment")
				.text = attainment.ToString();
		}
		_attainmentRefers.CGet<Refers>("AttainmentPanel").CGet<TextMeshProUGUI>("Attainment").text = _dataMonitor.Attainments[_attainmentTypeTogGroupTop.GetActive().Key].ToString();
	}

	/// <summary>
	/// Recomputes every type's book slots after the learned skills change. Each UpdateTypeRefers
	/// call returns the learned-book count, the fully-read count and the total attainment bonus.
	/// </summary>
	private void OnLearnedLifeSkillUpdate()
	{
		for (sbyte b = 0; b < 16; b = (sbyte)(b + 1))
		{
			// The mid view is drawn without book names. Its counts also feed the all-view level
			// label and the book counts on all four toggle groups.
			Refers component = _midViewSkillTypeHolder.GetChild(b).GetComponent<Refers>();
			(int, int, int) tuple = UpdateTypeRefers(b, component, isAttainment: false, showBookName: false);
			(string, string) tuple2 = GetAttainmentLevelString(b, tuple.Item1, tuple.Item3);
			TextMeshProUGUI obj = _allViewSkillTypeHolder.GetChild(b).GetComponent<Refers>().CGet<TextMeshProUGUI>("AttainmentDesc");
			obj.text = tuple2.Item1;
			obj.transform.parent.GetComponent<MouseTipDisplayer>().PresetParam[0] = tuple2.Item2;
			// The big view is computed again with book names shown, because it has its own
			// BookHolder.
			UpdateTypeRefers(b, _bigViewSkillTypeHolder.GetChild(b).GetComponent<Refers>(), isAttainment: false);
			_overviewTypeTogGroup.Get(b).GetComponent<Refers>().CGet<TextMeshProUGUI>("BookCount")
				.text = tuple.Item1.ToString();
			_detailTypeTogGroup.Get(b).GetComponent<Refers>().CGet<TextMeshProUGUI>("BookCount")
				.text = tuple.Item1.ToString();
			_attainmentTypeTogGroupTop.Get(b).GetComponent<Refers>().CGet<TextMeshProUGUI>("BookCount")
				.text = tuple.Item1.ToString();
			_attainmentTypeTogGroupSelect.Get(b).GetComponent<Refers>().CGet<TextMeshProUGUI>("BookCount")
				.text = tuple.Item1.ToString();
		}
		// A full type refresh runs only after both Taiwu dictionaries have arrived.
		if (_taiwuLifeSkillsInited && _taiwuNotLearnLifeSkillsInited)
		{
			OnSkillTypeTogChange(_overviewTypeTogGroup.GetActive(), null);
		}
	}

	/// <summary>
	/// Central refresh for the selected type. It syncs all four type groups, pans the zoomed
	/// overview, rebuilds the detail book list with page states, and, for the Taiwu only, rebuilds
	/// the attainment panel and effect. It ends by refreshing the selection list.
	/// </summary>
	private void OnSkillTypeTogChange(CToggle togNew, CToggle _)
	{
		sbyte b = (sbyte)togNew.Key;
		int key = _overviewTogGroup.GetActive().Key;
		LifeSkillTypeItem lifeSkillTypeItem = LifeSkillType.Instance[b];
		short[] skillIdList = lifeSkillTypeItem.skillList;
		// SetWithoutNotify keeps the other groups on the same key without calling this handler
		// again.
		_overviewTypeTogGroup.SetWithoutNotify(togNew.Key, invokeOnToggle: true);
		_detailTypeTogGroup.SetWithoutNotify(togNew.Key, invokeOnToggle: true);
		_attainmentTypeTogGroupTop.SetWithoutNotify(togNew.Key, invokeOnToggle: true);
		_attainmentTypeTogGroupSelect.SetWithoutNotify(togNew.Key, invokeOnToggle: true);
		// In the mid and big views the selected type is panned to the centre. The all-view shows
		// every type and does not move.
		if (key > 0)
		{
			MoveSkillTypeToCenter(b);
		}
		// Progress of the five pages, from 0 to 100, reused for each book.
		sbyte[] array = new sbyte[5];
		bool anyLearned = false;
		for (int i = 0; i < skillIdList.Length; i++)
		{
			short skillTemplateId = skillIdList[i];
			LifeSkillItem lifeSkillItem = LifeSkill.Instance[skillTemplateId];
			SkillBookItem bookItem = SkillBook.Instance[lifeSkillItem.SkillBookId];
			int num = _dataMonitor.LearnedLifeSkills.FindIndex((GameData.Domains.Character.LifeSkillItem skillItem) => skillItem.SkillTemplateId == skillTemplateId);
			GameData.Domains.Character.LifeSkillItem lifeSkillItem2 = ((num >= 0) ? _dataMonitor.LearnedLifeSkills[num] : default(GameData.Domains.Character.LifeSkillItem));
			// Detail-tab bonus is pages read times (4 + position), as in the overview. For example,
			// 3 pages on the second book (i = 1) give 15%.
			int num2 = ((num >= 0) ? (lifeSkillItem2.GetReadPagesCount() * (4 + i)) : 0);
			Refers component = _skillHolder.GetChild(i).GetComponent<Refers>();
			RectTransform rectTransform = component.CGet<RectTransform>("PageHolder");
			component.CGet<TextMeshProUGUI>("Name").text = bookItem.Name;
			component.CGet<TextMeshProUGUI>("AddAttainment").text = $"{LocalStringManager.Get(1342)}+{num2}%";
			// For the Taiwu, percentages come from the learned dictionary, then from the
			// not-learned one. Skills found in neither, and all skills of other characters, get 0
			// or 100 from the read flag.
			if (CharacterMenu.CurCharacterId == _taiwuCharId)
			{
				for (byte b2 = 0; b2 < 5; b2 = (byte)(b2 + 1))
				{
					if (_taiwuLifeSkills.ContainsKey(skillTemplateId))
					{
						array[b2] = _taiwuLifeSkills[skillTemplateId].GetBookPageReadingProgress(b2);
					}
					else if (_taiwuNotLearnLifeSkills.ContainsKey(skillTemplateId))
					{
						array[b2] = _taiwuNotLearnLifeSkills[skillTemplateId].GetBookPageReadingProgress(b2);
					}
					else
					{
						array[b2] = (sbyte)((num >= 0 && lifeSkillItem2.IsPageRead(b2)) ? 100 : 0);
					}
				}
			}
			else
			{
				for (byte b3 = 0; b3 < 5; b3 = (byte)(b3 + 1))
				{
					array[b3] = (sbyte)((num >= 0 && lifeSkillItem2.IsPageRead(b3)) ? 100 : 0);
				}
			}
			// Only learned books keep their slot. Unlearned books are hidden and skip the page
			// drawing below.
			component.gameObject.SetActive(_dataMonitor.LearnedLifeSkills.Exists((GameData.Domains.Character.LifeSkillItem item) => item.SkillTemplateId == skillTemplateId));
			if (!component.gameObject.activeSelf)
			{
				continue;
			}
			anyLearned = true;
			for (int j = 0; j < 5; j++)
			{
				Refers component2 = rectTransform.GetChild(j).GetComponent<Refers>();
				// A page with no progress shows NotRead. A started page shows its progress and
				// either Unlock or NoUnlock, depending on whether its unlock entry has a type
				// other than Invalid.
				bool flag = array[j] > 0;
				bool flag2 = lifeSkillItem.UnlockItems[j].Type != LifeSkillPageUnlockType.Invalid;
				component2.CGet<GameObject>("NotRead").SetActive(!flag);
				component2.CGet<GameObject>("Unlock").SetActive(flag && flag2);
				component2.CGet<GameObject>("NoUnlock").SetActive(flag && !flag2);
				component2.CGet<GameObject>("ReadProgress").SetActive(flag);
				if (!flag)
				{
					continue;
				}
				sbyte b4 = array[j];
				component2.CGet<CImage>("ProgressBar").fillAmount = b4 / 100f;
				component2.CGet<TextMeshProUGUI>("Progress").text = $"{b4}%";
				if (!flag2)
				{
					continue;
				}
				// The unlock counts as reached only at 100 percent. Lower progress still shows the
				// unlock info, in its locked wording.
				bool unlocked = b4 >= 100;
				CanvasGroup unlockInfo = component2.CGet<CanvasGroup>("UnlockInfo");
				UpdateUnlockInfo(lifeSkillItem.Type, component2, lifeSkillItem.UnlockItems[j], unlocked, 0);
				(component2.UserObject as Sequence)?.Kill();
				unlockInfo.alpha = 1f;
				int[] idList = lifeSkillItem.UnlockItems[j].IdList;
				// Pages that unlock several ids cycle through them without end: a 3-second wait, a
				// 0.2-second fade out, a step to the next index, a 0.2-second fade in. With 3 ids
				// the index runs 0, 1, 2, 0.
				if (idList != null && idList.Length > 1)
				{
					Sequence sequence = DOTween.Sequence();
					// Copies j because the callback runs later, after the loop variable has moved
					// on.
					int pageSave = j;
					component2.UserInt = 0;
					component2.UserObject = sequence;
					sequence.AppendInterval(3f);
					sequence.Append(unlockInfo.DOFade(0f, 0.2f));
					sequence.AppendCallback(delegate
					{
						component2.UserInt++;
						if (component2.UserInt == idList.Length)
						{
							component2.UserInt = 0;
						}
						UpdateUnlockInfo(lifeSkillItem.Type, component2, lifeSkillItem.UnlockItems[pageSave], unlocked, component2.UserInt);
					});
					sequence.Append(unlockInfo.DOFade(1f, 0.2f));
					sequence.SetLoops(-1);
					sequence.Play();
				}
			}
		}
		// NoContent shows when the type has no learned book.
		_detailRefers.CGet<GameObject>("NoContent").SetActive(!anyLearned);
		if (CurTabIndex == 1)
		{
			Element.ShowAfterRefresh();
		}
		if (CharacterMenu.CurCharacterId == _taiwuCharId)
		{
			Refers component3 = _attainmentRefers.CGet<Refers>("AttainmentPanel");
			(int, int, int) tuple = UpdateTypeRefers(b, component3, isAttainment: true);
			// num3, the learned-book count divided by 3, is the effect level passed to
			// UpdateAttainmentEffect and decides which AttainmentDesc0 text shows. num4, the
			// fully-read count divided by 3, picks the level bonus.
			int num3 = tuple.Item1 / 3;
			int num4 = tuple.Item2 / 3;
			int val = -1;
			component3.CGet<TextMeshProUGUI>("TypeName").text = lifeSkillTypeItem.Name;
			component3.CGet<TextMeshProUGUI>("Qualification").text = _dataMonitor.Qualifications[b].ToString();
			component3.CGet<TextMeshProUGUI>("Attainment").text = _dataMonitor.Attainments[b].ToString();
			for (int k = 0; k < skillIdList.Length; k++)
			{
				short skillId = skillIdList[k];
				Refers component4 = _attainmentBookTogGroup.Get(k).GetComponent<Refers>();
				bool flag3 = _dataMonitor.LearnedLifeSkills.Exists((GameData.Domains.Character.LifeSkillItem item) => item.SkillTemplateId == skillId);
				component4.CGet<TextMeshProUGUI>("Name").text = SkillBook.Instance[LifeSkill.Instance[skillIdList[k]].SkillBookId].Name;
				component4.CGet<GameObject>("BookInfo").SetActive(flag3);
				component4.CGet<GameObject>("Lock").SetActive(!CharacterMenu.CanOperate);
				_attainmentBookTogGroup.SetInteractable(CharacterMenu.CanOperate, k);
				// Remembers the first learned book so it can be selected by default.
				if (val < 0 && flag3)
				{
					val = k;
				}
			}
			// When CanOperate is set, the first learned book is selected (or slot 0), which runs
			// the book handler. Otherwise the active book is re-applied without invoking the
			// handler.
			if (CharacterMenu.CanOperate)
			{
				_attainmentBookTogGroup.Set((val >= 0) ? val : 0, invokeOnToggle: true, useSound: false);
			}
			else if ((UnityEngine.Object)_attainmentBookTogGroup.GetActive() != null)
			{
				_attainmentBookTogGroup.Set(_attainmentBookTogGroup.GetActive(), invokeOnToggle: false);
			}
			_attainmentRefers.CGet<TextMeshProUGUI>("AttainmentDesc0").text = ((num3 > 0) ? LocalStringManager.GetFormat(1553, tuple.Item2, lifeSkillTypeItem.Name) : LocalStringManager.GetFormat(1551));
			// For example, 7 fully read books give num4 = 2, and the text shows the 60 bonus. With
			// fewer than 3 it is empty.
			_attainmentRefers.CGet<TextMeshProUGUI>("AttainmentDesc1").text = ((num4 > 0) ? LocalStringManager.GetFormat(1554, _attainmentLevelBonus[num4 - 1]) : "");
			// A type whose preset has not arrived keeps the current preset toggle.
			if (_attainmentPresetList[b] >= 0)
			{
				_presetTogGroup.Set(_attainmentPresetList[b], invokeOnToggle: true, useSound: false);
			}
			UpdateAttainmentEffect(b, num3);
		}
		UpdateAttainmentSkillList();
	}

	/// <summary>
	/// Switches the overview between the all-view (0), mid view (1) and big view (2). It
	/// cross-fades the holders and side backs, resizes the top bar, and tweens the drag root to the
	/// new pivot, position and scale, re-enabling wheel scaling at the end.
	/// </summary>
	private void OnOverviewTogChange(CToggle togNew, CToggle togOld)
	{
		CanvasGroup component = _overviewRefers.CGet<RectTransform>((togNew.Key == 0) ? "AllViewSkillTypeHolder" : ((togNew.Key == 1) ? "MidViewSkillTypeHolder" : "BigViewSkillTypeHolder")).GetComponent<CanvasGroup>();
		CanvasGroup oldHolder = _overviewRefers.CGet<RectTransform>((togOld.Key == 0) ? "AllViewSkillTypeHolder" : ((togOld.Key == 1) ? "MidViewSkillTypeHolder" : "BigViewSkillTypeHolder")).GetComponent<CanvasGroup>();
		CanvasGroup component2 = _overviewRefers.CGet<RectTransform>("ScrollBack").GetComponent<CanvasGroup>();
		CRawImage component3 = _overviewRefers.CGet<CRawImage>("TypeBackLeft0");
		CRawImage component4 = _overviewRefers.CGet<CRawImage>("TypeBackLeft1");
		CRawImage component5 = _overviewRefers.CGet<CRawImage>("TypeBackRight0");
		CRawImage component6 = _overviewRefers.CGet<CRawImage>("TypeBackRight1");
		CToggleGroup component7 = _overviewRefers.CGet<CToggleGroup>("SkillTypeTogGroup");
		CanvasGroup component8 = component7.GetComponent<CanvasGroup>();
		RectTransform component9 = _overviewRefers.CGet<RectTransform>("TopBack");
		// Scale index for the new key. Key 0 uses 0. Key 2 uses 2, or 1 when continuing from the
		// current scale. Key 1 uses 1, or 0 when continuing from the all-view. For example,
		// wheeling out of the all-view starts the mid view at 0.3, inside its wheel range.
		int num = ((togNew.Key == 0) ? 0 : ((togNew.Key == 2) ? (_overviewUseCurrScale ? 1 : 2) : ((!_overviewUseCurrScale) ? 1 : ((togOld.Key != 0) ? 1 : 0))));
		float num2 = _overviewScale[num];
		float num3 = (_subPageVisible ? 0.2f : 0f);
		// Fades take time only when entering or leaving the all-view. Mid and big views swap at
		// once.
		float num4 = ((_subPageVisible && (togNew.Key == 0 || (togOld != null && togOld.Key == 0))) ? 0.2f : 0f);
		component.DOKill();
		component.DOFade(1f, num4);
		component.gameObject.SetActive(value: true);
		oldHolder.DOKill();
		oldHolder.DOFade(0f, num4).OnComplete(delegate
		{
			oldHolder.gameObject.SetActive(value: false);
		});
		component2.DOKill();
		DOTweenModuleUI.DOFade(component2, (togNew.Key == 0) ? 1 : 0, num4);
		component3.DOKill();
		DOTweenModuleUI.DOFade(component3, (togNew.Key == 0) ? 1 : 0, num4);
		component4.DOKill();
		DOTweenModuleUI.DOFade(component4, (togNew.Key != 0) ? 1 : 0, num4);
		component5.DOKill();
		DOTweenModuleUI.DOFade(component5, (togNew.Key == 0) ? 1 : 0, num4);
		component6.DOKill();
		DOTweenModuleUI.DOFade(component6, (togNew.Key != 0) ? 1 : 0, num4);
		// The type toggles stay locked until the widened top bar has faded them back in. In the
		// all-view they stay hidden.
		component7.SetInteractable(interactable: false);
		component8.DOKill();
		component8.DOFade((togNew.Key == 0) ? 0 : 1, num4);
		component9.DOKill();
		DOTweenModuleUI.DOSizeDelta(component9, component9.sizeDelta.SetX((togNew.Key == 0) ? 220 : 1408), num4);
		// Zooming out fades the toggles before narrowing the bar to 220. Zooming in widens the bar
		// to 1408 before fading the toggles in.
		if (togNew.Key == 0)
		{
			component8.DOFade(0f, num4).OnComplete(delegate
			{
				DOTweenModuleUI.DOSizeDelta(component9, component9.sizeDelta.SetX(220f), num4);
			});
		}
		else
		{
			DOTweenModuleUI.DOSizeDelta(component9, component9.sizeDelta.SetX(1408f), num4).OnComplete(delegate
			{
				component8.DOFade(1f, num4).OnComplete(delegate
				{
					component7.SetInteractable(interactable: true);
				});
			});
		}
		_mouseWheelScale.enabled = false;
		// Dragging is allowed only in the zoomed views.
		_dragScaleRoot.GetComponent<UIRectDragMove>().enabled = togNew.Key != 0;
		_dragScaleRoot.DOKill();
		_dragScaleRoot.SetPivot(Vector2.one / 2f);
		Vector2 pivot;
		Vector2 endValue;
		// b is the drag root's offset from its anchor divided by its current scale, giving an
		// unscaled distance.
		Vector2 b = _dragScaleRoot.anchoredPosition / _dragScaleRoot.localScale.x;
		// Going to the all-view saves, for every scale index, a pivot at the point now in the view
		// centre, and resets the saved positions. For example, a width of 2000 and b.x = 200 give
		// a pivot x of 0.4.
		if (togNew.Key == 0)
		{
			pivot = Vector2.one / 2f;
			endValue = Vector2.zero.SetY(45f);
			for (int i = 0; i < _overviewScale.Length; i++)
			{
				_lastOverviewPivot[i] = new Vector2(0.5f - b.x / _dragScaleRoot.sizeDelta.x, 0.5f - b.y / _dragScaleRoot.sizeDelta.y);
				_lastOverviewPos[i] = Vector2.zero;
			}
		}
		else if (togOld.Key == 0)
		{
			pivot = _lastOverviewPivot[num];
			endValue = _lastOverviewPos[num];
		}
		else
		{
			pivot = new Vector2(0.5f - b.x / _dragScaleRoot.sizeDelta.x, 0.5f - b.y / _dragScaleRoot.sizeDelta.y);
			endValue = Vector2.zero.SetY(45f);
		}
		_dragScaleRoot.GetComponent<CanvasGroup>().blocksRaycasts = true;
		_dragScaleRoot.SetPivot(pivot);
		_dragScaleRoot.DOAnchorPos(endValue, num3);
		// After the scale tween, the wheel range is set to the new key's lower and upper scale.
		// MouseWheelScale is reset and only then enabled, so the wheel cannot act during the
		// tween.
		_dragScaleRoot.DOScale(Vector3.one * num2, num3).OnComplete(delegate
		{
			if (togNew.Key != 0)
			{
				_mouseWheelScale.Min = Vector3.one * _overviewScale[Mathf.Max(togNew.Key - 1, 0)];
				_mouseWheelScale.Max = Vector3.one * _overviewScale[togNew.Key];
				_mouseWheelScale.Reset();
				_mouseWheelScale.CheckListenState();
				_mouseWheelScale.enabled = true;
			}
		});
	}

	/// <summary>
	/// Steps the zoom level when the wheel progress fills. Keys 0 and 2 go to 1. Key 1 goes to 0 at
	/// or below the smallest scale and to 2 otherwise.
	/// </summary>
	private void OnMouseWheelProgressFull()
	{
		int key = _overviewTogGroup.GetActive().Key;
		int key2 = key switch
		{
			0 => 1, 
			2 => 1, 
			_ => (!(_dragScaleRoot.localScale.x <= _overviewScale[0])) ? 2 : 0, 
		};
		// Set only around this Set call, so OnOverviewTogChange continues from the scale the wheel
		// has reached.
		_overviewUseCurrScale = true;
		_overviewTogGroup.Set(key2, invokeOnToggle: true, useSound: false);
		_overviewUseCurrScale = false;
	}

	/// <summary>
	/// Pans the drag root so the given type's child lands in the view centre. It first allows for a
	/// pivot other than centre, then multiplies by the given scale, or by the current one when
	/// scale is negative. With a centred pivot, a child at (300, 0) and scale 0.65, the target is
	/// (-195, 0).
	/// </summary>
	private void MoveSkillTypeToCenter(sbyte type, float scale = -1f)
	{
		RectTransform rectTransform = ((_overviewTogGroup.GetActive().Key != 1) ? _bigViewSkillTypeHolder : _midViewSkillTypeHolder);
		RectTransform obj = rectTransform.GetChild(type) as RectTransform;
		Vector2 vector = Vector2.one / 2f - _dragScaleRoot.pivot;
		Vector2 vector2 = -obj.anchoredPosition;
		vector.Scale(_dragScaleRoot.rect.size);
		vector2 -= vector;
		vector2.Scale((scale >= 0f) ? (Vector3.one * scale) : _dragScaleRoot.localScale);
		_dragScaleRoot.DOAnchorPos(vector2, 0.2f);
	}

	/// <summary>
	/// Fills one type's book slots and attainment label from the learned skills. Returns (learned
	/// books, books with every page read, total attainment bonus).
	/// </summary>
	private (int, int, int) UpdateTypeRefers(sbyte type, Refers typeRefers, bool isAttainment = false, bool showBookName = true)
	{
		TextMeshProUGUI textMeshProUGUI = typeRefers.CGet<TextMeshProUGUI>("AttainmentDesc");
		RectTransform rectTransform = typeRefers.CGet<RectTransform>("BookHolder");
		(int, int, int) result = (0, 0, 0);
		List<short> list = FrameWork.EasyPool.Get<List<short>>();
		list.Clear();
		list.AddRange(LifeSkillType.Instance[type].skillList);
		for (int i = 0; i < list.Count; i++)
		{
			short skillId = list[i];
			int num = _dataMonitor.LearnedLifeSkills.FindIndex((GameData.Domains.Character.LifeSkillItem item) => item.SkillTemplateId == skillId);
			bool flag = num >= 0;
			Refers component = rectTransform.GetChild(i).GetComponent<Refers>();
			TextMeshProUGUI textMeshProUGUI2 = component.CGet<TextMeshProUGUI>("AddAttainment");
			TextMeshProUGUI textMeshProUGUI3 = (showBookName ? component.CGet<TextMeshProUGUI>("Name") : null);
			CImage cImage = component.CGet<CImage>("BookIcon");
			component.CGet<GameObject>("Empty").SetActive(!flag);
			cImage.gameObject.SetActive(flag);
			if (flag)
			{
				GameData.Domains.Character.LifeSkillItem lifeSkillItem = _dataMonitor.LearnedLifeSkills[num];
				// Each book adds pages read times (4 + slot index). For example, 5 read pages in
				// slot 2 add 30 percent.
				int num2 = lifeSkillItem.GetReadPagesCount() * (4 + i);
				string text = $"{LocalStringManager.Get(1342)}+{num2}%";
				string name = _bookGrade2ReadedPageImg[0];
				RectTransform rectTransform2 = component.CGet<RectTransform>("PageHolder");
				LifeSkillItem lifeSkillItem2 = LifeSkill.Instance[lifeSkillItem.SkillTemplateId];
				SkillBookItem skillBookItem = SkillBook.Instance[lifeSkillItem2.SkillBookId];
				if (showBookName)
				{
					textMeshProUGUI3.text = lifeSkillItem2.Name;
				}
				textMeshProUGUI2.text = text;
				cImage.SetSprite(skillBookItem.Icon);
				for (byte b = 0; b < 5; b = (byte)(b + 1))
				{
					rectTransform2.GetChild(b).GetComponent<CImage>().SetSprite(lifeSkillItem.IsPageRead(b) ? name : "charactermenu3_14_shuben_12");
				}
				result.Item3 += num2;
				result.Item1++;
				if (lifeSkillItem.IsAllPagesRead())
				{
					result.Item2++;
				}
			}
			// Outside the attainment panel, an unlearned slot hides every child after the first.
			if (!isAttainment)
			{
				RectTransform component2 = component.GetComponent<RectTransform>();
				for (int j = 1; j < component2.childCount; j++)
				{
					component2.GetChild(j).gameObject.SetActive(flag);
				}
			}
		}
		// The level bonus needs 3 fully read books per level. For example, 4 fully read books add
		// _attainmentLevelBonus[0] = 30.
		int num3 = result.Item2 / 3;
		if (num3 > 0)
		{
			result.Item3 += _attainmentLevelBonus[num3 - 1];
		}
		var (text3, text4) = GetAttainmentLevelString(type, result.Item1, result.Item3);
		textMeshProUGUI.text = text3;
		textMeshProUGUI.transform.parent.GetComponent<MouseTipDisplayer>().PresetParam[0] = text4;
		FrameWork.EasyPool.Free(list);
		return result;
	}

	/// <summary>
	/// Returns the level label, from the localized key for the count divided by 3, shown grey at
	/// level 0, and the tooltip text built from the count, the type name and the total bonus.
	/// </summary>
	private (string, string) GetAttainmentLevelString(sbyte type, int readedBookCount, int totalAddAttainment)
	{
		int num = readedBookCount / 3;
		string item = LocalStringManager.Get($"LK_Life_Skill_Attainment_Level_{num}");
		string item2 = LocalStringManager.GetFormat(1552, readedBookCount, LifeSkillType.Instance[type].Name, totalAddAttainment);
		if (num == 0)
		{
			item = item.SetColor("grey");
		}
		return (item, item2);
	}

	/// <summary>
	/// Moves the layered effect to an attainment level from 0 to 3, which indexes the four-entry
	/// parameter arrays. It tweens the dissolve and the per-image range and gradient values over
	/// one second, and cross-fades the light to the type's texture.
	/// </summary>
	private void UpdateAttainmentEffect(sbyte type, int attainmentLevel)
	{
		string texturePath = System.IO.Path.Combine("RemakeResources/Textures/LifeSkill/", LifeSkillType.Instance[type].AttainmentEffectTexture);
		// Current values are captured so the tween starts from where the previous transition
		// stopped.
		float currDissolve = _attainmentEffectLightMat.GetFloat("_rongjie");
		float targetDissolve = _particleDissolveParam[attainmentLevel];
		float[] targetRangeParams = _particleRangeParams[attainmentLevel];
		float[] targetGradientParams = _particleGradientParams[attainmentLevel];
		RawImage topEffectImg = _attainmentEffectImgs[_attainmentEffectImgs.Length - 1];
		for (int i = 0; i < _attainmentEffectImgs.Length; i++)
		{
			_currRangeParams[i] = _attainmentEffectImgMats[i].GetFloat("_EffectRange");
			_currGradientParams[i] = _attainmentEffectImgMats[i].GetFloat("_GradientStart");
		}
		// The top image is shown before the tween for levels below 3. At level 3 it is hidden
		// after the tween, when its range target is 0.
		if (attainmentLevel < 3)
		{
			topEffectImg.gameObject.SetActive(value: true);
		}
		ResLoader.Load<Texture2D>(texturePath, delegate(Texture2D texture)
		{
			TweenCallback task = delegate
			{
				_attainmentEffectLightMat.SetColor("_Color", Color.white.SetAlpha(1f));
				_attainmentEffectLightChangeMat.SetTexture("_tietu", texture);
				_attainmentEffectLightChangeMat.SetColor("_Color", Color.white.SetAlpha(0f));
				_attainmentEffectLightChangeImg.gameObject.SetActive(value: true);
				_attainmentTextureFadeTweener?.Kill();
				_attainmentTextureFadeTweener = DOVirtual.Float(0f, 1f, 0.5f, delegate(float stepValue)
				{
					_attainmentEffectLightMat.SetColor("_Color", Color.white.SetAlpha(1f - stepValue));
					_attainmentEffectLight.SetMaterialDirty();
					_attainmentEffectLightChangeMat.SetColor("_Color", Color.white.SetAlpha(stepValue));
					_attainmentEffectLightChangeImg.SetMaterialDirty();
				}).OnComplete(delegate
				{
					_attainmentEffectLightMat.SetTexture("_tietu", texture);
					_attainmentEffectLightMat.SetColor("_Color", Color.white.SetAlpha(1f));
					_attainmentEffectLight.SetMaterialDirty();
					_attainmentEffectLightChangeImg.gameObject.SetActive(value: false);
				});
				for (int j = 0; j < _attainmentEffectImgs.Length; j++)
				{
					_attainmentEffectImgMats[j].SetTexture("_MainTex", texture);
					_attainmentEffectImgs[j].texture = texture;
				}
			};
			_attainmentTextureChangeTweener?.Kill();
			// When the level drops, the texture swap waits one second, the length of the dissolve
			// tween, and ignores time scale. Otherwise it swaps at once.
			if (targetDissolve < currDissolve)
			{
				_attainmentTextureChangeTweener = DOVirtual.DelayedCall(1f, task, ignoreTimeScale: true);
			}
			else
			{
				task();
			}
		});
		// The effect root is shown before the tween for any level above 0. At level 0 it is hidden
		// after the dissolve has run down.
		if (attainmentLevel > 0)
		{
			_attainmentEffect.gameObject.SetActive(value: true);
		}
		_attainmentEffectChangeTweener?.Kill();
		_attainmentEffectChangeTweener = DOVirtual.Float(0f, 1f, 1f, delegate(float stepValue)
		{
			_attainmentEffectLightMat.SetFloat("_rongjie", currDissolve + (targetDissolve - currDissolve) * stepValue);
			_attainmentEffectLight.SetMaterialDirty();
			_attainmentEffectLightChangeMat.SetFloat("_rongjie", currDissolve + (targetDissolve - currDissolve) * stepValue);
			_attainmentEffectLightChangeImg.SetMaterialDirty();
			for (int i = 0; i < _attainmentEffectImgs.Length; i++)
			{
				_attainmentEffectImgMats[i].SetFloat("_EffectRange", _currRangeParams[i] + (targetRangeParams[i] - _currRangeParams[i]) * stepValue);
				_attainmentEffectImgMats[i].SetFloat("_GradientStart", _currGradientParams[i] + (targetGradientParams[i] - _currGradientParams[i]) * stepValue);
				_attainmentEffectImgs[i].SetMaterialDirty();
			}
		}).OnComplete(delegate
		{
			if (attainmentLevel == 0)
			{
				_attainmentEffect.gameObject.SetActive(value: false);
			}
			if (attainmentLevel == 3)
			{
				topEffectImg.gameObject.SetActive(value: false);
			}
		});
	}

	/// <summary>
	/// Fills one page's unlock display for the id at idIndex. Building and Card read IdList at that
	/// index, while Knowledge uses only the skill type. Locked pages use the same localized text,
	/// 1894, for all three types.
	/// </summary>
	private void UpdateUnlockInfo(sbyte skillType, Refers pageRefers, LifeSkillPageUnlockItem unlockItem, bool unlocked, int idIndex)
	{
		CImage cImage = pageRefers.CGet<CImage>("UnlockIcon");
		RectTransform rectTransform = cImage.rectTransform;
		TextMeshProUGUI textMeshProUGUI = pageRefers.CGet<TextMeshProUGUI>("UnlockTips");
		TextMeshProUGUI textMeshProUGUI2 = pageRefers.CGet<TextMeshProUGUI>("UnlockName");
		pageRefers.CGet<GameObject>("UnlockIconBack").SetActive(unlockItem.Type == LifeSkillPageUnlockType.Building);
		pageRefers.CGet<GameObject>("InfomationIcon").SetActive(unlockItem.Type == LifeSkillPageUnlockType.Knowledge);
		cImage.gameObject.SetActive(unlockItem.Type != LifeSkillPageUnlockType.Knowledge);
		switch (unlockItem.Type)
		{
		case LifeSkillPageUnlockType.Building:
		{
			BuildingBlockItem buildingBlockItem = BuildingBlock.Instance[unlockItem.IdList[idIndex]];
			// When a page unlocks several buildings, the text gets a number suffix, starting from
			// 1.
			string text = ((unlockItem.IdList.Length > 1) ? LocalStringManager.Get($"LK_Num_{idIndex + 1}") : "");
			UI_BuildingArea.SetBuildingIcon(cImage, buildingBlockItem, isConstructing: false);
			rectTransform.sizeDelta = new Vector2(75f, 90f);
			textMeshProUGUI.text = (unlocked ? (LocalStringManager.Get(1893) + LocalStringManager.Get(1895) + text) : LocalStringManager.Get(1894));
			textMeshProUGUI2.text = buildingBlockItem.Name;
			break;
		}
		case LifeSkillPageUnlockType.Knowledge:
			textMeshProUGUI.text = (unlocked ? (LifeSkillType.Instance[skillType].Name + LocalStringManager.Get(2223)) : LocalStringManager.Get(1894));
			textMeshProUGUI2.text = LocalStringManager.Get(2224);
			break;
		case LifeSkillPageUnlockType.Card:
		{
			int num = unlockItem.IdList[idIndex];
			cImage.SetSprite($"charactermenu3_15_celue_{num}");
			textMeshProUGUI.text = (unlocked ? LocalStringManager.Get(2225) : LocalStringManager.Get(1894));
			textMeshProUGUI2.text = LocalStringManager.Get($"LK_Strategy_Level_{num}");
			break;
		}
		}
	}

	/// <summary>
	/// Shows one entry when the book in use is learned and none otherwise. The active book is used
	/// only when CanOperate is set, else slot 0.
	/// </summary>
	private void UpdateAttainmentSkillList()
	{
		CToggle active = _attainmentBookTogGroup.GetActive();
		int key = ((CharacterMenu.CanOperate && active != null) ? active.Key : 0);
		short skillId = LifeSkillType.Instance[_attainmentTypeTogGroupTop.GetActive().Key].skillList[key];
		_attainmentSelectSkillScroll.UpdateData(_dataMonitor.LearnedLifeSkills.Exists((GameData.Domains.Character.LifeSkillItem item) => item.SkillTemplateId == skillId) ? 1 : 0);
	}

	/// <summary>
	/// Draws the single selection entry for the book UpdateAttainmentSkillList checked, so index is
	/// not read. The list only has an entry when that book is learned, so Find returns a learned
	/// skill.
	/// </summary>
	private void OnRenderAttainmentSkillList(int index, Refers skillRefers)
	{
		CToggle active = _attainmentBookTogGroup.GetActive();
		int key = ((CharacterMenu.CanOperate && active != null) ? _attainmentBookTogGroup.GetActive().Key : 0);
		short skillId = LifeSkillType.Instance[_attainmentTypeTogGroupTop.GetActive().Key].skillList[key];
		GameData.Domains.Character.LifeSkillItem lifeSkillItem = _dataMonitor.LearnedLifeSkills.Find((GameData.Domains.Character.LifeSkillItem skillItem) => skillItem.SkillTemplateId == skillId);
		LifeSkillItem lifeSkillItem2 = LifeSkill.Instance[skillId];
		skillRefers.CGet<TextMeshProUGUI>("Name").text = lifeSkillItem2.Name;
		skillRefers.CGet<CImage>("GradeBack").SetSprite(ItemView.GetGradeIcon(lifeSkillItem2.Grade));
		skillRefers.CGet<TextMeshProUGUI>("Grade").text = LocalStringManager.Get($"LK_ShortGrade_{lifeSkillItem2.Grade}");
		skillRefers.CGet<CImage>("SkillType0").SetSprite($"sp_building_jiyituan_{lifeSkillItem2.Type}");
		skillRefers.CGet<CImage>("SkillType1").SetSprite($"sp_14_iconjiyizhanshi_{lifeSkillItem2.Type}");
		skillRefers.CGet<TextMeshProUGUI>("QualificationType").text = LifeSkillType.Instance[lifeSkillItem2.Type].Name;
		// The first addition is the skill's inherit rate times 3. The second shows "+3" only when
		// all 5 pages are read.
		skillRefers.CGet<TextMeshProUGUI>("QualificationAdd1").text = $"+{lifeSkillItem2.InheritAttainmentAdiitionRate * 3}";
		skillRefers.CGet<TextMeshProUGUI>("QualificationAdd2").text = ((lifeSkillItem.GetReadPagesCount() == 5) ? "+3" : "");
		skillRefers.CGet<DisableStyleRoot>("ElementsRoot").SetStyleEffect(enable: false, isSetColorChange: true);
		skillRefers.CGet<GameObject>("CheckMark").SetActive(value: true);
	}
}
