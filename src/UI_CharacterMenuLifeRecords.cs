/*
 * Shows a character's life records on a character-menu subpage, either as a paged detail list of
 * monthly entries or as a summary chart of year or month items placed by score and joined by link
 * lines. Toggles choose the view mode, and each change recycles the current items, rebuilds the
 * top year page strip (five-year groups for Detail and SummaryYear, single years for the month
 * modes) and asks LifeRecordsController for the years on the selected page. Drawing happens only
 * when the year-ready event arrives for the current character, for a year on that page, and once
 * every needed year is available. Summary items and link lines are pooled under PrefabCacheRoot
 * under their prefab names, so Find can pick them up again. Drag and wheel handlers scroll the
 * large and middle month rows and step between month item sizes.
 */
using System.Collections.Generic;
using DG.Tweening;
using FrameWork;
using GameData.Utilities;
using Spine.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_CharacterMenuLifeRecords : UI_CharacterMenuSubPageBase
{
	/// <summary>
	/// Detail and SummaryYear page the top strip by five-year groups, and the three month modes
	/// page it by single years and show one year's months. OnRecordScale relies on this order,
	/// treating every value from SummaryMonthLarge on as a month mode.
	/// </summary>
	private enum ViewMode
	{
		Detail,
		SummaryYear,
		SummaryMonthLarge,
		SummaryMonthMiddle,
		SummaryMonthSmall
	}

	public override sbyte Key => 8;

	public override void OnInit(ArgumentBox argsBox)
	{
	}

	public ushort SwitchPagePixel = 300;

	/// <summary>
	/// These prefab names are also the names that pooled objects get back when CollectAllItem and
	/// CollectAllLink return them to PrefabCacheRoot, which is what lets Find reuse them.
	/// </summary>
	private const string LinkPrefab = "LinkLine";

	private const string YearItem = "YearItem";

	private const string MonthLargeItem = "MonthItem_Large";

	private const string MonthMidItem = "MonthItem_Mid";

	private const string MonthSmallItem = "MonthItem_Small";

	/// <summary>
	/// Each sprite array is indexed by score type: 0 for a score of exactly 50, 1 above 50 and 2
	/// below 50.
	/// </summary>
	private static readonly string[] YearItemScoreTypeSpriteNames = new string[3] { "charactermenu3_26_nian_tuan_0", "charactermenu3_26_nian_tuan_1", "charactermenu3_26_nian_tuan_2" };

	private static readonly string[] MonthLargeItemScoreTypeSpriteNames = new string[3] { "charactermenu3_26_da_tuan_0", "charactermenu3_26_da_tuan_1", "charactermenu3_26_da_tuan_2" };

	private static readonly string[] MonthMidItemScoreTypeSpriteNames = new string[3] { "charactermenu3_26_zhong_tuan_0", "charactermenu3_26_zhong_tuan_1", "charactermenu3_26_zhong_tuan_2" };

	private static readonly string[] MonthSmallItemScoreTypeSpriteNames = new string[3] { "charactermenu3_26_xiao_tuan_0", "charactermenu3_26_xiao_tuan_1", "charactermenu3_26_xiao_tuan_2" };

	private static readonly string[] RecordItemScoreTypeSpriteNames = new string[3] { "charactermenu3_26_da_di_0", "charactermenu3_26_da_di_1", "charactermenu3_26_da_di_2" };

	/// <summary>
	/// SetLink picks one of these skeleton assets from its score argument: below 50, above 50, or
	/// exactly 50.
	/// </summary>
	private const string LinkSkeletonData_Normal = "LinkSkeleton_Normal";

	private const string LinkSkeletonData_Good = "LinkSkeleton_Good";

	private const string LinkSkeletonData_Bad = "LinkSkeleton_Bad";

	/// <summary>
	/// Horizontal spacing between summary items. Item j sits at x = (j + 0.5) * gap - rootWidth /
	/// 2, so with a gap of 120 and a root 600 wide, item 0 lands at -240 and item 2 at 0.
	/// </summary>
	public float YearItemGap;

	public float LargeMonthItemGap;

	public float MidMonthItemGap;

	public float SmallMonthItemGap;

	/// <summary>
	/// Gives the local y for a score of 0 (x) and a score of 100 (y), with a linear blend between
	/// them. With a range of (-100, 100), a score of 75 maps to y = 50.
	/// </summary>
	public Vector2 ItemLayoutYRange;

	/// <summary>
	/// The first selectable year, taken from the character's birth date in RefreshTopYearPageList.
	/// In the single-year modes it is page index 0.
	/// </summary>
	private int _yearStart;

	/// <summary>
	/// The year to select when the page strip is rebuilt. It is kept within [_yearStart, current
	/// year] whenever it is clamped.
	/// </summary>
	private int _focusYear;

	private ViewMode _viewMode;

	/// <summary>
	/// The drag start decides the swipe direction in OnRecordDragEnd, and _dragPrevPos gives the
	/// per-event delta in OnRecordDrag.
	/// </summary>
	private Vector2 _dragStartPos;

	private Vector2 _dragPrevPos;

	/// <summary>
	/// The DateMode panel's size in the summary modes. Detail mode shrinks it to 1x1.
	/// </summary>
	private static readonly Vector2 DateModeVisibleSize = new Vector2(155f, 40f);

	/// <summary>
	/// The sign of the last wheel scroll, read by OnSwitchMonthSizeByScale: positive steps toward
	/// larger month items and negative toward smaller ones.
	/// </summary>
	private int _scaleDirection;

	/// <summary>
	/// The pages built by the last RefreshAsDetailView, in order. The IdSwitch value v selects
	/// index v - 1.
	/// </summary>
	private List<CanvasGroup> _detailViewPageList;

	/// <summary>
	/// The page prefab's height, read once in AwakeInit. CheckPageIsEnough starts a new page when
	/// content would exceed it.
	/// </summary>
	private float _detailPageHeight;

	private RectTransform _pointerRectTrans;

	private void Awake()
	{
		AwakeInit();
	}

	/// <summary>
	/// Each frame, ControlPart's preferred width follows the x of the follower, which
	/// OnSelectYearIndexChange points at the selected year item. This needs AwakeInit to have set
	/// _pointerRectTrans.
	/// </summary>
	private void LateUpdate()
	{
		CGet<LayoutElement>("ControlPart").preferredWidth = _pointerRectTrans.anchoredPosition.x - 27f;
	}

	/// <summary>
	/// Works only while visible. _yearStart still holds the previous character's value here, so the
	/// focus year is clamped against it until RefreshTopYearPageList receives the new character's
	/// birth date.
	/// </summary>
	public override void OnCurrentCharacterChange(int prevCharacterId)
	{
		if (Element.Visible)
		{
			int year = SingletonObject.getInstance<TimeManager>().GetYear();
			_focusYear = Mathf.Clamp(_focusYear, _yearStart, year);
			SingletonObject.getInstance<LifeRecordsController>().SetShowingYear(_focusYear, CharacterMenu.CurCharacterId);
		}
	}

	/// <summary>
	/// The handlers are added before SetShowingYear, so a reply raised during that call still
	/// reaches this page. Each time the page is shown, the focus returns to the current year.
	/// </summary>
	public override void OnSubpageVisible()
	{
		GEvent.Add(UiEvents.OnGetCharBirthDateByLifeRecordModel, RefreshTopYearPageList);
		GEvent.Add(UiEvents.OnCharacterLifeRecordYearReady, OnCharacterLifeRecordYearDataReady);
		int year = SingletonObject.getInstance<TimeManager>().GetYear();
		_focusYear = year;
		SingletonObject.getInstance<LifeRecordsController>().SetShowingYear(year, CharacterMenu.CurCharacterId);
		PelviVikCursor.Instance.AddMouseWheelProgressFullHandler(Element.Name, OnSwitchMonthSizeByScale);
		CGet<Refers>("DetailPanel").GetComponent<MonoJoint>().JointSync();
	}

	/// <summary>
	/// Undoes OnSubpageVisible, but is skipped entirely while singletons are being destroyed.
	/// Pending reads are stopped and all summary items and links go back to the pool.
	/// </summary>
	public override void OnSubpageInVisible()
	{
		if (!SingletonObject.IsDestroying)
		{
			PelviVikCursor.Instance.RemoveMouseWheelProgressFullHandler(OnSwitchMonthSizeByScale);
			LifeRecordsController lifeRecordsController = SingletonObject.getInstance<LifeRecordsController>();
			// The controller lookup is checked for null before StopReadRecords is called.
			if (null != lifeRecordsController)
			{
				lifeRecordsController.StopReadRecords();
			}
			GEvent.Remove(UiEvents.OnGetCharBirthDateByLifeRecordModel, RefreshTopYearPageList);
			GEvent.Remove(UiEvents.OnCharacterLifeRecordYearReady, OnCharacterLifeRecordYearDataReady);
			CollectAllItem();
			CollectAllLink();
			CGet<Refers>("DetailPanel").GetComponent<CanvasGroup>().alpha = 0f;
		}
	}

	/// <summary>
	/// Sets the starting state: SummaryYear mode, with the Year toggle on and not interactable, so
	/// only switching Month on can clear it. The template objects are hidden, but they stay as the
	/// sources for Instantiate.
	/// </summary>
	private void AwakeInit()
	{
		_viewMode = ViewMode.SummaryYear;
		CGet<Refers>("DetailPanel").gameObject.SetActive(value: false);
		CGet<IdSwitch>("IDSwitchController").gameObject.SetActive(value: false);
		CGet<RectTransform>("DateMode").SetSize(DateModeVisibleSize);
		CGet<CanvasGroup>("SizeMode").alpha = 0f;
		CGet<CanvasGroup>("SizeMode").gameObject.SetActive(value: false);
		CGet<Refers>("SummaryPanel").gameObject.SetActive(value: true);
		CGet<CToggle>("ViewMode").isOn = true;
		CGet<CToggle>("ViewMode").onValueChanged.AddListener(OnViewModeChange);
		CGet<CToggle>("Year").isOn = true;
		CGet<CToggle>("Year").onValueChanged.AddListener(OnYearToggleChange);
		CGet<CToggle>("Year").interactable = false;
		CGet<CToggle>("Month").isOn = false;
		CGet<CToggle>("Month").onValueChanged.AddListener(OnMonthToggleChange);
		CGet<CToggle>("Large").isOn = false;
		CGet<CToggle>("Large").onValueChanged.AddListener(OnSizeLargeToggleChange);
		CGet<CToggle>("Middle").isOn = false;
		CGet<CToggle>("Middle").onValueChanged.AddListener(OnSizeMiddleToggleChange);
		CGet<CToggle>("Small").isOn = false;
		CGet<CToggle>("Small").onValueChanged.AddListener(OnSizeSmallToggleChange);
		// The strip starts with zero pages, and RefreshTopYearPageList fills it once the birth
		// date is known.
		CGet<HorizontalPageSwitchController>("PageSwitchController").InitPageCount(0, RefreshTopYearItemOne, SetTopYearItemSelectState, 0);
		CGet<HorizontalPageSwitchController>("PageSwitchController").SelectIndexChangeEvent += OnSelectYearIndexChange;
		Refers summaryPanel = CGet<Refers>("SummaryPanel");
		summaryPanel.CGet<Refers>("LinkPrefab").gameObject.SetActive(value: false);
		summaryPanel.CGet<Refers>("YearItem").gameObject.SetActive(value: false);
		summaryPanel.CGet<Refers>("MonthItem_Large").gameObject.SetActive(value: false);
		summaryPanel.CGet<Refers>("MonthItem_Mid").gameObject.SetActive(value: false);
		summaryPanel.CGet<Refers>("MonthItem_Small").gameObject.SetActive(value: false);
		Refers detailPanel = CGet<Refers>("DetailPanel");
		detailPanel.CGet<CanvasGroup>("PagePrefab").gameObject.SetActive(value: false);
		detailPanel.CGet<Refers>("DateLinePrefab").gameObject.SetActive(value: false);
		detailPanel.CGet<Refers>("ContentLine").gameObject.SetActive(value: false);
		detailPanel.CGet<RectTransform>("SplitLinePrefab").gameObject.SetActive(value: false);
		// This is the pagination limit that RefreshAsDetailView uses for every page.
		_detailPageHeight = detailPanel.CGet<CanvasGroup>("PagePrefab").GetComponent<RectTransform>().rect.height;
		_pointerRectTrans = CGet<PositionFollower>("Follower").GetComponent<RectTransform>();
	}

	/// <summary>
	/// Ignores events for other characters, and events that carry no BirthDate.
	/// </summary>
	private void RefreshTopYearPageList(ArgumentBox box)
	{
		if (!box.Get("CharacterId", out int value) || value != CharacterMenu.CurCharacterId)
		{
			return;
		}
		if (box.Get("BirthDate", out int value2))
		{
			// The birth date is raised to at least 5 before it is turned into a year.
			value2 = Mathf.Max(value2, 5);
			int year = SingletonObject.getInstance<TimeManager>().GetYear();
			_yearStart = SingletonObject.getInstance<TimeManager>().GetYearByDate(value2);
			_focusYear = Mathf.Clamp(_focusYear, _yearStart, year);
			ReInitTopPageList();
			// Shows the element only after the strip has been rebuilt for the new year range.
			Element.ShowAfterRefresh();
		}
	}

	/// <summary>
	/// Single-year modes get one page per year: with _yearStart 3 and current year 12 there are 10
	/// pages, and a focus year of 7 gives index 4. Five-year modes use group indices instead: 3
	/// maps to 0 and 12 to 2, giving 3 pages, and 7 maps to index 1.
	/// </summary>
	private void ReInitTopPageList()
	{
		int year = SingletonObject.getInstance<TimeManager>().GetYear();
		int num = year - _yearStart + 1;
		int curIndex = _focusYear - _yearStart;
		bool flag = _viewMode == ViewMode.Detail || _viewMode == ViewMode.SummaryYear;
		int pageCount = num;
		System.Func<int, Refers, float> initHandler = RefreshTopYearItemOne;
		if (flag)
		{
			int val = YearToIndexForFive(_yearStart);
			int val2 = YearToIndexForFive(year);
			pageCount = val2 - val + 1;
			curIndex = YearToIndexForFive(_focusYear) - val;
			initHandler = RefreshTopYearItemFive;
		}
		CGet<HorizontalPageSwitchController>("PageSwitchController").InitPageCount(pageCount, initHandler, SetTopYearItemSelectState, curIndex);
	}

	/// <summary>
	/// isOn means summary view and off means Detail. Either way, the DateMode panel is tweened to
	/// its visible size or down to 1x1.
	/// </summary>
	private void OnViewModeChange(bool isOn)
	{
		CanvasGroup sizeModeGroup = CGet<CanvasGroup>("SizeMode");
		if (!isOn)
		{
			ChangeViewMode(ViewMode.Detail);
			// In Detail mode the IdSwitch drives OnDetailViewPageSwitch. RefreshAsDetailView shows
			// it only when there is more than one page.
			CGet<IdSwitch>("IDSwitchController").OnValueChanged = OnDetailViewPageSwitch;
			sizeModeGroup.DOKill();
			// SizeMode is deactivated only after its fade finishes. DOKill first stops a fade-in
			// that may still be running.
			sizeModeGroup.DOFade(0f, 0.3f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
			{
				sizeModeGroup.gameObject.SetActive(value: false);
			});
		}
		else
		{
			// Coming back to summary restores whichever of Year or Month is on, and for Month the
			// size toggle that is set.
			if (CGet<CToggle>("Year").isOn)
			{
				ChangeViewMode(ViewMode.SummaryYear);
			}
			else if (CGet<CToggle>("Month").isOn)
			{
				sizeModeGroup.DOKill();
				sizeModeGroup.gameObject.SetActive(value: true);
				sizeModeGroup.DOFade(1f, 0.3f).SetUpdate(isIndependentUpdate: true);
				if (CGet<CToggle>("Large").isOn)
				{
					ChangeViewMode(ViewMode.SummaryMonthLarge);
				}
				if (CGet<CToggle>("Middle").isOn)
				{
					ChangeViewMode(ViewMode.SummaryMonthMiddle);
				}
				if (CGet<CToggle>("Small").isOn)
				{
					ChangeViewMode(ViewMode.SummaryMonthSmall);
				}
			}
			CGet<IdSwitch>("IDSwitchController").gameObject.SetActive(value: false);
		}
		RectTransform rectTransform = CGet<RectTransform>("DateMode");
		rectTransform.DOKill();
		rectTransform.DOSizeDelta(isOn ? DateModeVisibleSize : Vector2.one, 0.3f).SetUpdate(isIndependentUpdate: true);
	}

	/// <summary>
	/// Year and Month act as a pair. The selected toggle is made non-interactable, so clicking it
	/// cannot turn both off. Setting Month off here runs OnMonthToggleChange(false), which fades
	/// SizeMode out.
	/// </summary>
	private void OnYearToggleChange(bool isOn)
	{
		if (isOn)
		{
			CGet<CToggle>("Month").isOn = false;
			CGet<CToggle>("Month").interactable = true;
			CGet<CToggle>("Year").interactable = false;
			ChangeViewMode(ViewMode.SummaryYear);
		}
	}

	/// <summary>
	/// SizeMode is activated before fading in, and deactivated only when a fade-out completes. The
	/// completion callback uses isOn, so an interrupted fade does not change its active state.
	/// </summary>
	private void OnMonthToggleChange(bool isOn)
	{
		CanvasGroup sizeModeGroup = CGet<CanvasGroup>("SizeMode");
		if (isOn)
		{
			sizeModeGroup.gameObject.SetActive(value: true);
		}
		sizeModeGroup.DOKill();
		sizeModeGroup.DOFade((!isOn) ? 0 : 1, 0.3f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
		{
			sizeModeGroup.gameObject.SetActive(isOn);
		});
		if (isOn)
		{
			CGet<CToggle>("Year").isOn = false;
			CGet<CToggle>("Month").interactable = false;
			CGet<CToggle>("Year").interactable = true;
			if (CGet<CToggle>("Large").isOn)
			{
				ChangeViewMode(ViewMode.SummaryMonthLarge);
			}
			else if (CGet<CToggle>("Middle").isOn)
			{
				ChangeViewMode(ViewMode.SummaryMonthMiddle);
			}
			else if (CGet<CToggle>("Small").isOn)
			{
				ChangeViewMode(ViewMode.SummaryMonthSmall);
			}
			else
			{
				// With no size toggle on, setting Large on runs OnSizeLargeToggleChange, and that
				// handler calls ChangeViewMode.
				CGet<CToggle>("Large").isOn = true;
			}
		}
	}

	/// <summary>
	/// The three size toggles behave as a radio group. Turning the other two off calls their
	/// handlers with false, which do nothing.
	/// </summary>
	private void OnSizeLargeToggleChange(bool isOn)
	{
		if (isOn)
		{
			CGet<CToggle>("Middle").isOn = false;
			CGet<CToggle>("Small").isOn = false;
			CGet<CToggle>("Large").interactable = false;
			CGet<CToggle>("Middle").interactable = true;
			CGet<CToggle>("Small").interactable = true;
			ChangeViewMode(ViewMode.SummaryMonthLarge);
		}
	}

	private void OnSizeMiddleToggleChange(bool isOn)
	{
		if (isOn)
		{
			CGet<CToggle>("Large").isOn = false;
			CGet<CToggle>("Small").isOn = false;
			CGet<CToggle>("Large").interactable = true;
			CGet<CToggle>("Middle").interactable = false;
			CGet<CToggle>("Small").interactable = true;
			ChangeViewMode(ViewMode.SummaryMonthMiddle);
		}
	}

	private void OnSizeSmallToggleChange(bool isOn)
	{
		if (isOn)
		{
			CGet<CToggle>("Large").isOn = false;
			CGet<CToggle>("Middle").isOn = false;
			CGet<CToggle>("Large").interactable = true;
			CGet<CToggle>("Middle").interactable = true;
			CGet<CToggle>("Small").interactable = false;
			ChangeViewMode(ViewMode.SummaryMonthSmall);
		}
	}

	/// <summary>
	/// Items are recycled before the mode changes, and the strip is rebuilt before
	/// UpdateShowingYear. UpdateShowingYear reads CurPageIndex, so the strip must already match the
	/// new mode's paging.
	/// </summary>
	private void ChangeViewMode(ViewMode mode)
	{
		CollectAllLink();
		CollectAllItem();
		_viewMode = mode;
		ReInitTopPageList();
		UpdateShowingYear();
	}

	/// <summary>
	/// CollectAllItem and the interactable flag set to false re-arm
	/// OnCharacterLifeRecordYearDataReady, so the newly requested years will be drawn. The item row
	/// also slides back from any drag offset.
	/// </summary>
	private void OnSelectYearIndexChange(int index)
	{
		CollectAllLink();
		CollectAllItem();
		Refers summaryPanel = CGet<Refers>("SummaryPanel");
		RectTransform itemRoot = summaryPanel.CGet<RectTransform>("ItemRoot");
		CanvasGroup itemRootGroup = summaryPanel.CGet<CanvasGroup>("LayoutContainer");
		itemRootGroup.interactable = false;
		itemRoot.DOLocalMoveX(0f, 0.3f).SetUpdate(isIndependentUpdate: true);
		Refers pageRefers = CGet<HorizontalPageSwitchController>("PageSwitchController").GetPageItem(index);
		CGet<PositionFollower>("Follower").Target = pageRefers.transform;
		UpdateShowingYear();
	}

	/// <summary>
	/// Page items are reused, so old listeners are cleared before each index's handler is added.
	/// The focus becomes _yearStart + index.
	/// </summary>
	private float RefreshTopYearItemOne(int index, Refers refers)
	{
		TextMeshProUGUI label = refers.CGet<TextMeshProUGUI>("LabelOff");
		label.text = LocalStringManager.GetFormat(559, index + _yearStart);
		refers.CGet<TextMeshProUGUI>("LabelOn").text = label.text;
		refers.CGet<CToggle>("Toggle").onValueChanged.RemoveAllListeners();
		refers.CGet<CToggle>("Toggle").onValueChanged.AddListener(delegate(bool isOn)
		{
			if (isOn)
			{
				CGet<HorizontalPageSwitchController>("PageSwitchController").SetSelect(index);
				_focusYear = _yearStart + index;
			}
		});
		return 0f;
	}

	/// <summary>
	/// Maps a year to its five-year group, where years 1 to 5 give 0, 6 to 10 give 1, and so on.
	/// Multiples of 5 end a group: 10 gives 1, 12 gives 2, and 3 gives 0.
	/// </summary>
	private int YearToIndexForFive(int year)
	{
		if (year < 5)
		{
			return 0;
		}
		if (year % 5 == 0)
		{
			return year / 5 - 1;
		}
		return Mathf.FloorToInt((float)year / 5f);
	}

	/// <summary>
	/// Gives a page's first year: page 0 starts at _yearStart, and later pages start at 5k + 1.
	/// With _yearStart 7, page 1 starts at 5 + 5 + 1 = 11. With _yearStart 10, page 0 is 10 alone
	/// and page 1 starts at 11.
	/// </summary>
	private int IndexToYearForFive(int index)
	{
		if (index == 0)
		{
			return _yearStart;
		}
		if (_yearStart % 5 == 0)
		{
			return _yearStart + (index - 1) * 5 + 1;
		}
		if (_yearStart < 5)
		{
			return Mathf.Max(index * 5 + 1, _yearStart);
		}
		return _yearStart / 5 * 5 + index * 5 + 1;
	}

	/// <summary>
	/// The label spans from the page's first year to the next multiple of 5, capped at the current
	/// year. A start of 7 gives "7-10", 10 gives "10", and 11 with current year 12 gives "11-12".
	/// Selecting the page focuses its first year.
	/// </summary>
	private float RefreshTopYearItemFive(int index, Refers refers)
	{
		int num = IndexToYearForFive(index);
		int year = SingletonObject.getInstance<TimeManager>().GetYear();
		int num2 = Mathf.Min(Mathf.CeilToInt((float)num / 5f) * 5, year);
		string dateRangeStr = ((num != num2) ? $"{num}-{num2}" : $"{num}");
		string text = LocalStringManager.GetFormat(559, dateRangeStr);
		TextMeshProUGUI textMeshProUGUI = refers.CGet<TextMeshProUGUI>("LabelOff");
		textMeshProUGUI.text = text;
		refers.CGet<TextMeshProUGUI>("LabelOn").text = text;
		refers.CGet<CToggle>("Toggle").onValueChanged.RemoveAllListeners();
		refers.CGet<CToggle>("Toggle").onValueChanged.AddListener(delegate(bool isOn)
		{
			if (isOn)
			{
				CGet<HorizontalPageSwitchController>("PageSwitchController").SetSelect(index);
				_focusYear = num;
			}
		});
		return 0f;
	}

	/// <summary>
	/// The selected toggle cannot be clicked off, so the strip always keeps a selection.
	/// </summary>
	private void SetTopYearItemSelectState(Refers refers, bool selectState)
	{
		refers.CGet<CToggle>("Toggle").isOn = selectState;
		refers.CGet<CToggle>("Toggle").interactable = !selectState;
	}

	/// <summary>
	/// In five-year modes, this requests each year from the page's first year up to and including
	/// the first multiple of 5, never passing the current year. Start 7 requests 7 to 10, and start
	/// 11 in year 12 requests 11 and 12. Month modes request the single year _yearStart + page
	/// index.
	/// </summary>
	private void UpdateShowingYear()
	{
		int curPageIndex = CGet<HorizontalPageSwitchController>("PageSwitchController").CurPageIndex;
		int year = SingletonObject.getInstance<TimeManager>().GetYear();
		bool flag = _viewMode == ViewMode.Detail || _viewMode == ViewMode.SummaryYear;
		if (!flag)
		{
			SingletonObject.getInstance<LifeRecordsController>().SetShowingYear(curPageIndex + _yearStart, CharacterMenu.CurCharacterId);
			return;
		}
		int num = IndexToYearForFive(curPageIndex);
		for (int i = 0; i < 5; i++)
		{
			int num2 = num + i;
			if (num2 > year)
			{
				break;
			}
			SingletonObject.getInstance<LifeRecordsController>().SetShowingYear(num2, CharacterMenu.CurCharacterId);
			if (num2 % 5 == 0)
			{
				break;
			}
		}
	}

	private void OnCharacterLifeRecordYearDataReady(ArgumentBox box)
	{
		if (!box.Get("CharacterId", out int value) || value != CharacterMenu.CurCharacterId)
		{
			return;
		}
		Refers summaryPanel = CGet<Refers>("SummaryPanel");
		CanvasGroup itemRootGroup = summaryPanel.CGet<CanvasGroup>("LayoutContainer");
		// In summary modes, an interactable container means the page has already been drawn, so
		// later ready events are ignored until CollectAllItem or a page change clears the flag.
		// Detail mode always redraws.
		if (itemRootGroup.interactable && _viewMode != ViewMode.Detail)
		{
			return;
		}
		// Rebuilds the same year list that UpdateShowingYear requested, so the event can be
		// matched against the visible page.
		List<int> list = new List<int>();
		bool flag = _viewMode == ViewMode.Detail || _viewMode == ViewMode.SummaryYear;
		int year = SingletonObject.getInstance<TimeManager>().GetYear();
		HorizontalPageSwitchController switchController = CGet<HorizontalPageSwitchController>("PageSwitchController");
		int curPageIndex = switchController.CurPageIndex;
		if (flag)
		{
			int num = IndexToYearForFive(curPageIndex);
			for (int i = 0; i < 5; i++)
			{
				int num2 = num + i;
				if (num2 > year)
				{
					break;
				}
				list.Add(num2);
				if (num2 % 5 == 0)
				{
					break;
				}
			}
		}
		else
		{
			list.Add(curPageIndex + _yearStart);
		}
		if (!box.Get("Year", out int value2) || !list.Contains(value2))
		{
			return;
		}
		List<LifeRecordsController.LifeRecordYearData> characterLifeRecordYearDataList = SingletonObject.getInstance<LifeRecordsController>().GetCharacterLifeRecordYearDataList(CharacterMenu.CurCharacterId, list);
		// Waits until the controller has data for every year on the page, so a five-year page is
		// drawn once, after its last year arrives.
		if (characterLifeRecordYearDataList.Count != list.Count)
		{
			return;
		}
		switch (_viewMode)
		{
		case ViewMode.Detail:
			RefreshAsDetailView(characterLifeRecordYearDataList);
			break;
		case ViewMode.SummaryYear:
			RefreshAsSummaryYear(characterLifeRecordYearDataList);
			break;
		case ViewMode.SummaryMonthLarge:
			// Month modes list exactly one year, so index 0 is the year being shown.
			RefreshAsSummaryMonthLarge(characterLifeRecordYearDataList[0]);
			break;
		case ViewMode.SummaryMonthMiddle:
			RefreshAsSummaryMonthMiddle(characterLifeRecordYearDataList[0]);
			break;
		case ViewMode.SummaryMonthSmall:
			RefreshAsSummaryMonthSmall(characterLifeRecordYearDataList[0]);
			break;
		}
		CGet<Refers>("DetailPanel").gameObject.SetActive(_viewMode == ViewMode.Detail);
		summaryPanel.gameObject.SetActive(_viewMode != ViewMode.Detail);
		itemRootGroup.DOKill();
		itemRootGroup.alpha = 1f;
		itemRootGroup.interactable = _viewMode != ViewMode.Detail;
	}

	/// <summary>
	/// Returns each top-level link under LinkLineRoot to the pool under the name that SetLink
	/// searches for. Links are not deactivated here, and SetLink activates them again.
	/// </summary>
	private void CollectAllLink()
	{
		Refers summaryPanel = CGet<Refers>("SummaryPanel");
		RectTransform linkPrefabCache = summaryPanel.CGet<RectTransform>("PrefabCacheRoot");
		RectTransform linkRoot = summaryPanel.CGet<RectTransform>("LinkLineRoot");
		Refers[] componentsInTopChildren = linkRoot.GetComponentsInTopChildren<Refers>();
		foreach (Refers refers in componentsInTopChildren)
		{
			refers.name = "LinkLine";
			refers.transform.SetParent(linkPrefabCache, worldPositionStays: false);
		}
	}

	/// <summary>
	/// UserInt marks the item kind: 1 for year, and 2 to 4 for large, mid and small month items.
	/// Each item's name is reset from its year or date form back to the prefab name that the
	/// refresh methods pass to Find. Turning interactable off re-arms the ready handler.
	/// </summary>
	private void CollectAllItem()
	{
		Refers summaryPanel = CGet<Refers>("SummaryPanel");
		RectTransform prefabCache = summaryPanel.CGet<RectTransform>("PrefabCacheRoot");
		RectTransform itemRoot = summaryPanel.CGet<RectTransform>("ItemRoot");
		Refers[] componentsInTopChildren = itemRoot.GetComponentsInTopChildren<Refers>();
		CanvasGroup itemRootGroup = summaryPanel.CGet<CanvasGroup>("LayoutContainer");
		itemRootGroup.interactable = false;
		foreach (Refers refers in componentsInTopChildren)
		{
			if (refers.UserInt == 1)
			{
				refers.name = "YearItem";
				// RefreshSummaryYearItem moves the ScoreType image under ScoreTypeRoot, so it is
				// brought back under its own item before pooling.
				refers.CGet<CImage>("ScoreType").transform.SetParent(refers.transform, worldPositionStays: false);
			}
			else if (refers.UserInt == 2)
			{
				refers.name = "MonthItem_Large";
			}
			else if (refers.UserInt == 3)
			{
				refers.name = "MonthItem_Mid";
			}
			else if (refers.UserInt == 4)
			{
				refers.name = "MonthItem_Small";
			}
			refers.transform.SetParent(prefabCache, worldPositionStays: false);
		}
	}

	/// <summary>
	/// value is 1-based. Every visible page other than value fades out, and page value fades in.
	/// </summary>
	private void OnDetailViewPageSwitch(int value)
	{
		for (int i = 0; i < _detailViewPageList.Count; i++)
		{
			CanvasGroup canvasGroup = _detailViewPageList[i];
			if (i + 1 != value && canvasGroup.alpha > 0f)
			{
				canvasGroup.DOKill();
				canvasGroup.DOFade(0f, 0.3f);
			}
			if (i + 1 == value)
			{
				canvasGroup.DOKill();
				canvasGroup.DOFade(1f, 0.3f);
			}
		}
	}

	/// <summary>
	/// Sorts a page's top-level children into reuse lists: CImage children as split lines, Refers
	/// with UserInt 0 as date lines and UserInt 1 as content lines.
	/// </summary>
	private void CollectPage(CanvasGroup page, List<Refers> dateLineList, List<Refers> contentLineList, List<CImage> splitLineList)
	{
		CImage[] componentsInTopChildren = page.transform.GetComponentsInTopChildren<CImage>();
		Refers[] componentsInTopChildren2 = page.transform.GetComponentsInTopChildren<Refers>();
		splitLineList.AddRange(componentsInTopChildren);
		dateLineList.AddRange(componentsInTopChildren2.FindAll((Refers e) => e.UserInt == 0));
		contentLineList.AddRange(componentsInTopChildren2.FindAll((Refers e) => e.UserInt == 1));
	}

	/// <summary>
	/// Pages and lines already under ContentRoot are moved into local caches, the pages are rebuilt
	/// from the records, and anything not reused is hidden at the end. Lines wait in the lines list
	/// until CheckPageIsEnough places them, so a split line, a date line and the first content line
	/// move together when a page overflows.
	/// </summary>
	private void RefreshAsDetailView(List<LifeRecordsController.LifeRecordYearData> yearsRecordList)
	{
		List<Refers> dateLineCache = new List<Refers>();
		List<Refers> contentLineCache = new List<Refers>();
		List<CImage> splitLineCache = new List<CImage>();
		Refers detailRefers = CGet<Refers>("DetailPanel");
		CanvasGroup detailGroup = detailRefers.CGet<CanvasGroup>("DetailPanel");
		detailGroup.alpha = 0f;
		detailRefers.gameObject.SetActive(value: true);
		RectTransform pageRoot = detailRefers.CGet<RectTransform>("ContentRoot");
		if (_detailViewPageList == null)
		{
			_detailViewPageList = new List<CanvasGroup>();
		}
		List<CanvasGroup> pageCache = new List<CanvasGroup>(pageRoot.GetComponentsInTopChildren<CanvasGroup>());
		pageCache.ForEach(delegate(CanvasGroup e)
		{
			CollectPage(e, dateLineCache, contentLineCache, splitLineCache);
		});
		_detailViewPageList.Clear();
		CanvasGroup curPage = GetFreePage();
		_detailViewPageList.Add(curPage);
		float pageContentHeight = 0f;
		List<RectTransform> lines = new List<RectTransform>();
		for (int i = 0; i < yearsRecordList.Count; i++)
		{
			List<LifeRecordsController.LifeRecordMonthData> monthRecordDataList = yearsRecordList[i].MonthRecordDataList;
			if (monthRecordDataList == null || monthRecordDataList.Count <= 0)
			{
				continue;
			}
			for (int j = 0; j < monthRecordDataList.Count; j++)
			{
				List<(int score, string name, string description)> recordList = monthRecordDataList[j].RecordList;
				if (recordList == null || recordList.Count <= 0)
				{
					continue;
				}
				// The split line depends on the month's index in the list, not on whether an
				// earlier month was drawn. A year whose first month is empty can therefore start
				// with a split line.
				if (j > 0)
				{
					RectTransform value = GetFreeSplitLine(curPage.transform);
					lines.Add(value);
				}
				int date = monthRecordDataList[j].Date;
				Refers freeDateLine = GetFreeDateLine(curPage.transform);
				// Month config is looked up by month-in-year. The date label is the date display
				// text followed by that month's name.
				Config.MonthItem item = Config.Month.Instance.GetItem(SingletonObject.getInstance<TimeManager>().GetMonthInYear(date));
				string dateDisplayContent = SingletonObject.getInstance<TimeManager>().GetDateDisplayContent(date);
				freeDateLine.CGet<TextMeshProUGUI>("Date").text = dateDisplayContent + " " + item.Name;
				lines.Add(freeDateLine.GetComponent<RectTransform>());
				for (int k = 0; k < recordList.Count; k++)
				{
					(int score, string name, string description) tuple = recordList[k];
					int item2 = tuple.score;
					string item3 = tuple.description;
					Refers contentLine = GetFreeContentLine(curPage.transform);
					// A score below 50 shows Bad, above 50 shows Good, and exactly 50 shows
					// neither.
					contentLine.CGet<GameObject>("Bad").SetActive(item2 < 50);
					contentLine.CGet<GameObject>("Good").SetActive(item2 > 50);
					TMPTextSpriteHelper component = contentLine.CGet<TMPTextSpriteHelper>("SpriteHelper");
					TextMeshProUGUI component2 = contentLine.CGet<TextMeshProUGUI>("Content");
					component2.text = item3;
					component.Parse();
					RectTransform component3 = contentLine.GetComponent<RectTransform>();
					// The line height is the text's preferred height plus 7, so each content line
					// fits its wrapped text.
					component3.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, component2.GetPreferredValues().y + 7f);
					lines.Add(component3);
					// Runs after every content line. Only the first content line of a month
					// carries the pending date and split lines with it.
					CheckPageIsEnough();
				}
			}
		}
		// Cached objects that the rebuild did not take are hidden rather than destroyed.
		dateLineCache.ForEach(delegate(Refers e)
		{
			e.gameObject.SetActive(value: false);
		});
		contentLineCache.ForEach(delegate(Refers e)
		{
			e.gameObject.SetActive(value: false);
		});
		splitLineCache.ForEach(delegate(CImage e)
		{
			e.gameObject.SetActive(value: false);
		});
		pageCache.ForEach(delegate(CanvasGroup e)
		{
			e.gameObject.SetActive(value: false);
		});
		// Page numbering starts at 1. The switch is shown only when the records span more than one
		// page.
		CGet<IdSwitch>("IDSwitchController").Init(1, _detailViewPageList.Count, 1);
		OnDetailViewPageSwitch(1);
		CGet<IdSwitch>("IDSwitchController").gameObject.SetActive(_detailViewPageList.Count > 1);
		detailGroup.DOFade(1f, 0.5f);
		// Reuses cached date lines in order before instantiating new ones from DateLinePrefab. The
		// GetFree helpers for content and split lines work the same way.
		Refers GetFreeDateLine(Transform parent)
		{
			if (dateLineCache.Count > 0)
			{
				Refers refers2 = dateLineCache[0];
				dateLineCache.RemoveAt(0);
				refers2.transform.SetParent(parent, worldPositionStays: false);
				refers2.gameObject.SetActive(value: true);
				return refers2;
			}
			Refers refers = Object.Instantiate(detailRefers.CGet<Refers>("DateLinePrefab"), parent, worldPositionStays: false);
			refers.gameObject.SetActive(value: true);
			return refers;
		}
		Refers GetFreeContentLine(Transform parent)
		{
			if (contentLineCache.Count > 0)
			{
				Refers refers = contentLineCache[0];
				contentLineCache.RemoveAt(0);
				refers.transform.SetParent(parent, worldPositionStays: false);
				refers.gameObject.SetActive(value: true);
				return refers;
			}
			Refers refers2 = Object.Instantiate(detailRefers.CGet<Refers>("ContentLine"), parent, worldPositionStays: false);
			refers2.gameObject.SetActive(value: true);
			return refers2;
		}
		RectTransform GetFreeSplitLine(Transform parent)
		{
			if (splitLineCache.Count > 0)
			{
				CImage cImage = splitLineCache[0];
				splitLineCache.RemoveAt(0);
				cImage.transform.SetParent(parent, worldPositionStays: false);
				cImage.gameObject.SetActive(value: true);
				return cImage.rectTransform;
			}
			RectTransform rectTransform = Object.Instantiate(detailRefers.CGet<RectTransform>("SplitLinePrefab"), parent, worldPositionStays: false);
			rectTransform.gameObject.SetActive(value: true);
			return rectTransform;
		}
		// A reused page keeps its position and alpha, while a new page is placed at the root's
		// origin. OnDetailViewPageSwitch(1) later sets the fades.
		CanvasGroup GetFreePage()
		{
			if (pageCache.Count > 0)
			{
				CanvasGroup canvasGroup2 = pageCache[0];
				pageCache.RemoveAt(0);
				canvasGroup2.gameObject.SetActive(value: true);
				return canvasGroup2;
			}
			CanvasGroup canvasGroup = Object.Instantiate(detailRefers.CGet<CanvasGroup>("PagePrefab"), pageRoot, worldPositionStays: false);
			canvasGroup.transform.localPosition = Vector3.zero;
			canvasGroup.gameObject.SetActive(value: true);
			return canvasGroup;
		}
		// Sums the pending line heights, and if they do not fit below the current content, starts
		// a new hidden page and moves them there. Lines stack downward from y = 0. For example,
		// with a page height of 600, used height 580 and a pending 30 + 40, 650 exceeds 600, so
		// the lines move to a new page at y 0 and -30, and the used height becomes 70.
		void CheckPageIsEnough()
		{
			float totalHeight = 0f;
			lines.ForEach(delegate(RectTransform e)
			{
				totalHeight += e.rect.height;
			});
			if (pageContentHeight + totalHeight > _detailPageHeight)
			{
				curPage = GetFreePage();
				curPage.alpha = 0f;
				_detailViewPageList.Add(curPage);
				pageContentHeight = 0f;
				// Split lines are the only pending lines without a Refers, so a split line at the
				// top of a fresh page is destroyed instead of being moved.
				if (null == lines[0].GetComponent<Refers>())
				{
					Object.Destroy(lines[0].gameObject);
					lines.RemoveAt(0);
				}
				lines.ForEach(delegate(RectTransform e)
				{
					e.SetParent(curPage.transform, worldPositionStays: false);
				});
			}
			for (int k = 0; k < lines.Count; k++)
			{
				RectTransform rectTransform = lines[k];
				Vector2 anchoredPosition = rectTransform.anchoredPosition;
				anchoredPosition.x = 0f;
				anchoredPosition.y = 0f - pageContentHeight;
				rectTransform.anchoredPosition = anchoredPosition;
				pageContentHeight += rectTransform.rect.height;
			}
			lines.Clear();
		}
	}

	/// <summary>
	/// Callers pass 80 for a rise, 30 for a fall and 50 for no change, which selects the good, bad
	/// or normal skeleton.
	/// </summary>
	private void SetLink(int score, Transform fromItem, Transform toItem)
	{
		Refers summaryPanel = CGet<Refers>("SummaryPanel");
		RectTransform rectTransform = summaryPanel.CGet<RectTransform>("PrefabCacheRoot");
		RectTransform parent = summaryPanel.CGet<RectTransform>("LinkLineRoot");
		Refers refers = null;
		Transform transform = rectTransform.Find("LinkLine");
		if (null != transform)
		{
			refers = transform.GetComponent<Refers>();
			transform.SetParent(parent, worldPositionStays: false);
		}
		else
		{
			refers = Object.Instantiate(summaryPanel.CGet<Refers>("LinkPrefab"), parent, worldPositionStays: false);
			transform = refers.transform;
		}
		// The line starts at the source item. Its width is the distance to the target, and its z
		// rotation is atan2 converted to degrees. From (0,0) to (100,100) this gives a length of
		// about 141.4 at 45 degrees.
		transform.localPosition = fromItem.localPosition;
		SkeletonGraphic skeletonGraphic = refers.CGet<SkeletonGraphic>("LinkLineAnimation");
		string assetKey = "LinkSkeleton_Normal";
		if (score < 50)
		{
			assetKey = "LinkSkeleton_Bad";
		}
		if (score > 50)
		{
			assetKey = "LinkSkeleton_Good";
		}
		CommonUtils.SetSkeletonDataAsset(skeletonGraphic, summaryPanel.CGet<SkeletonDataAsset>(assetKey), "default", "animation", true);
		RectTransform rectTransform2 = transform as RectTransform;
		Vector3 localPosition = toItem.localPosition;
		Vector3 localPosition2 = fromItem.localPosition;
		float num = Vector2.Distance(localPosition2, localPosition);
		rectTransform2.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, num);
		float z = Mathf.Atan2(localPosition.y - localPosition2.y, localPosition.x - localPosition2.x) * 57.29578f;
		transform.localEulerAngles = rectTransform2.localEulerAngles.SetZ(z);
		refers.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// The name Year_{Year} lets the next year's item find this one to draw a link.
	/// </summary>
	private void RefreshSummaryYearItem(LifeRecordsController.LifeRecordYearData yearRecordData, Refers refers)
	{
		refers.name = $"Year_{yearRecordData.Year}";
		RectTransform parent = CGet<Refers>("SummaryPanel").CGet<RectTransform>("ScoreTypeRoot");
		int num = 0;
		if (yearRecordData.Score > 50)
		{
			num = 1;
		}
		if (yearRecordData.Score < 50)
		{
			num = 2;
		}
		refers.CGet<CImage>("ScoreType").SetSprite(YearItemScoreTypeSpriteNames[num]);
		// The ScoreType image is moved under the shared ScoreTypeRoot, and CollectAllItem puts it
		// back.
		refers.CGet<CImage>("ScoreType").transform.SetParent(parent, worldPositionStays: false);
		refers.CGet<TextMeshProUGUI>("YearLabel").text = LocalStringManager.GetFormat(559, yearRecordData.Year);
		ushort key = 2073;
		if (yearRecordData.Score > 50)
		{
			key = 2075;
		}
		if (yearRecordData.Score < 50)
		{
			key = 2074;
		}
		refers.CGet<TextMeshProUGUI>("ScoreTypeLabel").text = LocalStringManager.Get(key);
		// Enter focuses this year and turns Month on. Through OnMonthToggleChange, the rebuilt
		// single-year strip then selects this year.
		refers.CGet<CButton>("Enter").ClearAndAddListener(delegate
		{
			_focusYear = yearRecordData.Year;
			CGet<CToggle>("Month").isOn = true;
		});
	}

	private void RefreshAsSummaryYear(List<LifeRecordsController.LifeRecordYearData> yearsRecordList)
	{
		Refers summaryPanelRefers = CGet<Refers>("SummaryPanel");
		RectTransform prefabCache = summaryPanelRefers.CGet<RectTransform>("PrefabCacheRoot");
		RectTransform itemRoot = summaryPanelRefers.CGet<RectTransform>("ItemRoot");
		for (int j = 0; j < yearsRecordList.Count; j++)
		{
			Transform transform = prefabCache.Find("YearItem");
			Refers refers;
			if (null == transform)
			{
				refers = Object.Instantiate(summaryPanelRefers.CGet<Refers>("YearItem"), itemRoot, worldPositionStays: false);
				transform = refers.transform;
			}
			else
			{
				transform.SetParent(itemRoot, worldPositionStays: false);
				refers = transform.GetComponent<Refers>();
			}
			refers.gameObject.SetActive(value: true);
			RefreshSummaryYearItem(yearsRecordList[j], refers);
			Vector3 localPosition = transform.localPosition;
			localPosition.z = 0f;
			localPosition.x = ((float)j + 0.5f) * YearItemGap - itemRoot.rect.width * 0.5f;
			localPosition.y = Mathf.Lerp(ItemLayoutYRange.x, ItemLayoutYRange.y, (float)yearsRecordList[j].Score / 100f);
			transform.localPosition = localPosition;
			if (j <= 0)
			{
				continue;
			}
			// A link is drawn only when the previous calendar year's item is on the page, and its
			// direction comes from comparing the two scores.
			Transform transform2 = itemRoot.Find($"Year_{yearsRecordList[j].Year - 1}");
			if (null != transform2)
			{
				int num = 50;
				if (yearsRecordList[j].Score > yearsRecordList[j - 1].Score)
				{
					num = 80;
				}
				if (yearsRecordList[j].Score < yearsRecordList[j - 1].Score)
				{
					num = 30;
				}
				SetLink(num, transform2, transform);
			}
		}
	}

	/// <summary>
	/// Pools, places and links month items the same way as the year summary, with a configurable
	/// gap and prefab. Each item is linked to the item named for Date - 1, if that item exists.
	/// </summary>
	private void RefreshAsSummaryMonth(LifeRecordsController.LifeRecordYearData yearRecordData, float gap, string prefabKey, System.Action<LifeRecordsController.LifeRecordMonthData, Refers> refreshHandler)
	{
		Refers summaryPanelRefers = CGet<Refers>("SummaryPanel");
		RectTransform prefabCache = summaryPanelRefers.CGet<RectTransform>("PrefabCacheRoot");
		RectTransform itemRoot = summaryPanelRefers.CGet<RectTransform>("ItemRoot");
		for (int j = 0; j < yearRecordData.MonthRecordDataList.Count; j++)
		{
			Transform transform = prefabCache.Find(prefabKey);
			Refers refers;
			if (null == transform)
			{
				refers = Object.Instantiate(summaryPanelRefers.CGet<Refers>(prefabKey), itemRoot, worldPositionStays: false);
				transform = refers.transform;
			}
			else
			{
				transform.SetParent(itemRoot, worldPositionStays: false);
				refers = transform.GetComponent<Refers>();
			}
			refers.gameObject.SetActive(value: true);
			refreshHandler(yearRecordData.MonthRecordDataList[j], refers);
			Vector3 localPosition = transform.localPosition;
			localPosition.z = 0f;
			localPosition.x = ((float)j + 0.5f) * gap - itemRoot.rect.width * 0.5f;
			localPosition.y = Mathf.Lerp(ItemLayoutYRange.x, ItemLayoutYRange.y, (float)yearRecordData.MonthRecordDataList[j].Score / 100f);
			transform.localPosition = localPosition;
			if (j <= 0)
			{
				continue;
			}
			Transform transform2 = itemRoot.Find($"{prefabKey}_{yearRecordData.MonthRecordDataList[j].Date - 1}");
			if (null != transform2)
			{
				int num = 50;
				if (yearRecordData.MonthRecordDataList[j].Score > yearRecordData.MonthRecordDataList[j - 1].Score)
				{
					num = 80;
				}
				if (yearRecordData.MonthRecordDataList[j].Score < yearRecordData.MonthRecordDataList[j - 1].Score)
				{
					num = 30;
				}
				SetLink(num, transform2, transform);
			}
		}
	}

	/// <summary>
	/// The Date text fits on one line while Date / 12 is below 100, and otherwise gets a break.
	/// Month numbers are shown as monthInYear + 1. With hasIdSwitch, records are paged nine per
	/// card into cells Item_1 to Item_9.
	/// </summary>
	private void RefreshSummaryMonthItem(LifeRecordsController.LifeRecordMonthData monthRecordData, Refers refers, string[] scoreTypeSpriteNames, bool hasIdSwitch)
	{
		int yearByDate = SingletonObject.getInstance<TimeManager>().GetYearByDate(monthRecordData.Date);
		int monthInYear = SingletonObject.getInstance<TimeManager>().GetMonthInYear(monthRecordData.Date);
		int num = monthRecordData.Date / 12;
		if (num < 100)
		{
			refers.CGet<TextMeshProUGUI>("Date").text = LocalStringManager.GetFormat(559, yearByDate) + LocalStringManager.GetFormat(560, monthInYear + 1);
		}
		else
		{
			refers.CGet<TextMeshProUGUI>("Date").text = LocalStringManager.GetFormat(559, yearByDate) + "\n" + LocalStringManager.GetFormat(560, monthInYear + 1);
		}
		int num2 = 0;
		if (monthRecordData.Score > 50)
		{
			num2 = 1;
		}
		if (monthRecordData.Score < 50)
		{
			num2 = 2;
		}
		refers.CGet<CImage>("ScoreTypeImage").SetSprite(scoreTypeSpriteNames[num2]);
		if (!hasIdSwitch)
		{
			return;
		}
		// The page count is ceil(count / 9), so 20 records give 3 pages. A null list counts as 1
		// page, while an empty list gives 0.
		int num3 = 1;
		if (monthRecordData.RecordList != null)
		{
			num3 = Mathf.CeilToInt((float)monthRecordData.RecordList.Count / 9f);
		}
		refers.CGet<IdSwitch>("SwitchPage").gameObject.SetActive(num3 > 1);
		refers.CGet<IdSwitch>("SwitchPage").Init(1, num3);
		refers.CGet<IdSwitch>("SwitchPage").OnValueChanged = delegate(int index)
		{
			// Page index is 1-based. For 20 records, page 3 starts at 18 and takes clamp(20 - 18,
			// 0, 9) = 2 records.
			int item = (index - 1) * 9;
			List<(int, string, string)> list = null;
			if (monthRecordData.RecordList != null)
			{
				int count = monthRecordData.RecordList.Count;
				int num4 = Mathf.Clamp(count - item, 0, 9);
				if (num4 > 0 && item + num4 <= count)
				{
					list = monthRecordData.RecordList.GetRange(item, num4);
				}
			}
			// Compares array references, so NoneBg is toggled only for the large and mid sprite
			// sets.
			if (scoreTypeSpriteNames == MonthLargeItemScoreTypeSpriteNames || scoreTypeSpriteNames == MonthMidItemScoreTypeSpriteNames)
			{
				refers.CGet<GameObject>("NoneBg").SetActive(list == null || list.Count == 0);
			}
			for (int l = 0; l < 9; l++)
			{
				CImage cImage = refers.CGet<CImage>($"Item_{l + 1}_BG");
				cImage.gameObject.SetActive(list != null && list.CheckIndex(l));
				if (list != null && l < list.Count)
				{
					(int score, string name, string description) tuple = list[l];
					int item2 = tuple.score;
					string item3 = tuple.name;
					string presetParam = tuple.description;
					int num5 = 0;
					if (item2 > 50)
					{
						num5 = 1;
					}
					if (item2 < 50)
					{
						num5 = 2;
					}
					cImage.SetSprite(RecordItemScoreTypeSpriteNames[num5]);
					TextMeshProUGUI textMeshProUGUI = refers.CGet<TextMeshProUGUI>($"Item_{l + 1}_Name");
					textMeshProUGUI.text = item3;
					MouseTipDisplayer component = cImage.GetComponent<MouseTipDisplayer>();
					// Each cell's tooltip gets the record's name and description.
					component.PresetParam = new string[2] { item3, presetParam };
					cImage.GetComponent<MonoJoint>().JointSync();
				}
			}
		};
		// Fills the card with page 1 right away, because IdSwitch does not run the callback on its
		// own here.
		refers.CGet<IdSwitch>("SwitchPage").OnValueChanged(1);
	}

	private void RefreshSummaryMonthLargeItem(LifeRecordsController.LifeRecordMonthData monthRecordData, Refers refers)
	{
		RefreshSummaryMonthItem(monthRecordData, refers, MonthLargeItemScoreTypeSpriteNames, hasIdSwitch: true);
		// Renamed after the refresh to {prefab}_{Date}, the name RefreshAsSummaryMonth searches
		// for to link the following month.
		refers.name = $"{"MonthItem_Large"}_{monthRecordData.Date}";
	}

	private void RefreshAsSummaryMonthLarge(LifeRecordsController.LifeRecordYearData yearRecordData)
	{
		RefreshAsSummaryMonth(yearRecordData, LargeMonthItemGap, "MonthItem_Large", RefreshSummaryMonthLargeItem);
	}

	private void RefreshSummaryMonthMiddleItem(LifeRecordsController.LifeRecordMonthData monthRecordData, Refers refers)
	{
		RefreshSummaryMonthItem(monthRecordData, refers, MonthMidItemScoreTypeSpriteNames, hasIdSwitch: true);
		refers.name = $"{"MonthItem_Mid"}_{monthRecordData.Date}";
	}

	private void RefreshAsSummaryMonthMiddle(LifeRecordsController.LifeRecordYearData yearRecordData)
	{
		RefreshAsSummaryMonth(yearRecordData, MidMonthItemGap, "MonthItem_Mid", RefreshSummaryMonthMiddleItem);
	}

	private void RefreshSummaryMonthSmallItem(LifeRecordsController.LifeRecordMonthData monthRecordData, Refers refers)
	{
		RefreshSummaryMonthItem(monthRecordData, refers, MonthSmallItemScoreTypeSpriteNames, hasIdSwitch: false);
		refers.name = $"{"MonthItem_Small"}_{monthRecordData.Date}";
	}

	private void RefreshAsSummaryMonthSmall(LifeRecordsController.LifeRecordYearData yearRecordData)
	{
		RefreshAsSummaryMonth(yearRecordData, SmallMonthItemGap, "MonthItem_Small", RefreshSummaryMonthSmallItem);
	}

	/// <summary>
	/// Runs through PelviVikCursor, where OnSubpageVisible registered it. Setting a size toggle on
	/// runs its handler, which changes the view mode. Large is the end for zooming in and Small the
	/// end for zooming out.
	/// </summary>
	private void OnSwitchMonthSizeByScale()
	{
		if (_scaleDirection > 0)
		{
			if (_viewMode == ViewMode.SummaryMonthMiddle)
			{
				CGet<CToggle>("Large").isOn = true;
			}
			else if (_viewMode == ViewMode.SummaryMonthSmall)
			{
				CGet<CToggle>("Middle").isOn = true;
			}
		}
		if (_scaleDirection < 0)
		{
			if (_viewMode == ViewMode.SummaryMonthLarge)
			{
				CGet<CToggle>("Middle").isOn = true;
			}
			else if (_viewMode == ViewMode.SummaryMonthMiddle)
			{
				CGet<CToggle>("Small").isOn = true;
			}
		}
	}

	/// <summary>
	/// A positive direction moves to the previous page index and a negative one to the next.
	/// Returns false at either end without changing the selection.
	/// </summary>
	private bool TrySetPageAlongDirection(int direction)
	{
		HorizontalPageSwitchController horizontalPageSwitchController = CGet<HorizontalPageSwitchController>("PageSwitchController");
		if (horizontalPageSwitchController.CurPageIndex >= horizontalPageSwitchController.PageCount - 1 && direction < 0)
		{
			return false;
		}
		if (horizontalPageSwitchController.CurPageIndex <= 0 && direction > 0)
		{
			return false;
		}
		horizontalPageSwitchController.SetSelect(horizontalPageSwitchController.CurPageIndex - direction);
		return true;
	}

	/// <summary>
	/// Clicks the switch's own buttons, so its normal value handling and OnValueChanged both run.
	/// </summary>
	private void DetailPageSwitch(int direction)
	{
		IdSwitch idSwitch = CGet<IdSwitch>("IDSwitchController");
		if (idSwitch.Value > idSwitch.MinValue && direction > 0)
		{
			idSwitch.BtnPrevId.onClick.Invoke();
		}
		else if (idSwitch.Value < idSwitch.MaxValue && direction < 0)
		{
			idSwitch.BtnNextId.onClick.Invoke();
		}
	}

	public void OnRecordDragStart(BaseEventData eventData)
	{
		_dragStartPos = Input.mousePosition;
		_dragPrevPos = Input.mousePosition;
	}

	/// <summary>
	/// Applies only to the large and middle month rows. It snaps the row back within [width -
	/// months * gap, 0], or to 0 when all months fit. For example, with 12 months, a gap of 100 and
	/// a width of 800, the left limit is -400.
	/// </summary>
	public void OnRecordDragEnd(BaseEventData eventData)
	{
		Vector2 vector = Input.mousePosition;
		float num = vector.x - _dragStartPos.x;
		int num2 = (int)Mathf.Sign(num);
		float num3 = 0f;
		if (_viewMode == ViewMode.SummaryMonthLarge)
		{
			num3 = LargeMonthItemGap;
		}
		if (_viewMode == ViewMode.SummaryMonthMiddle)
		{
			num3 = MidMonthItemGap;
		}
		if (num3 <= 0f)
		{
			return;
		}
		Refers summaryPanel = CGet<Refers>("SummaryPanel");
		RectTransform itemRoot = summaryPanel.CGet<RectTransform>("ItemRoot");
		HorizontalPageSwitchController switchController = CGet<HorizontalPageSwitchController>("PageSwitchController");
		CanvasGroup canvasGroup = summaryPanel.CGet<CanvasGroup>("LayoutContainer");
		// Month modes page by single year, so the page index maps straight to a year.
		int year = _yearStart + switchController.CurPageIndex;
		LifeRecordsController.LifeRecordYearData characterLifeRecordYearData = SingletonObject.getInstance<LifeRecordsController>().GetCharacterLifeRecordYearData(CharacterMenu.CurCharacterId, year);
		float x = itemRoot.localPosition.x;
		float num4 = (float)characterLifeRecordYearData.MonthRecordDataList.Count * num3 * -1f + itemRoot.rect.width;
		// Already within bounds, so the row stays where it was dropped.
		if (x < 0f && x > num4)
		{
			return;
		}
		if ((float)characterLifeRecordYearData.MonthRecordDataList.Count * num3 < itemRoot.rect.width)
		{
			// Interaction is switched off during the snap tween and back on when it completes.
			canvasGroup.interactable = false;
			itemRoot.DOLocalMoveX(0f, 0.3f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
			{
				canvasGroup.interactable = true;
			});
			return;
		}
		// A rightward swipe past 0 snaps back to 0, and the check below then returns because the
		// swipe direction is positive.
		if (num2 > 0 && x > 0f)
		{
			canvasGroup.interactable = false;
			itemRoot.DOLocalMoveX(0f, 0.3f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
			{
				canvasGroup.interactable = true;
			});
		}
		if (num2 >= 0 || !(x < num4))
		{
			return;
		}
		canvasGroup.interactable = false;
		itemRoot.DOLocalMoveX(num4, 0.3f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
		{
			canvasGroup.interactable = true;
		});
	}

	/// <summary>
	/// Moves the large or middle month row by the mouse's x change since the last drag event, while
	/// the left button is held.
	/// </summary>
	public void OnRecordDrag(BaseEventData eventData)
	{
		if (Input.GetMouseButton(0) && (_viewMode == ViewMode.SummaryMonthLarge || _viewMode == ViewMode.SummaryMonthMiddle))
		{
			float num = Input.mousePosition.x - _dragPrevPos.x;
			_dragPrevPos = Input.mousePosition;
			Refers summaryPanel = CGet<Refers>("SummaryPanel");
			RectTransform itemRoot = summaryPanel.CGet<RectTransform>("ItemRoot");
			Vector3 localPosition = itemRoot.localPosition;
			localPosition = localPosition.SetX(localPosition.x + num);
			itemRoot.localPosition = localPosition;
		}
	}

	/// <summary>
	/// Month modes only. A scroll against the previous direction removes 0.2 progress, and a repeat
	/// adds 0.15, unless the view is already at Large when scrolling up or at Small when scrolling
	/// down.
	/// </summary>
	public void OnRecordScale(BaseEventData eventData)
	{
		if (_viewMode < ViewMode.SummaryMonthLarge)
		{
			return;
		}
		PointerEventData pointerEventData = eventData as PointerEventData;
		if (pointerEventData == null)
		{
			return;
		}
		int num = (int)Mathf.Sign(pointerEventData.scrollDelta.y);
		if (num != _scaleDirection)
		{
			PelviVikCursor.Instance.AddWheelProgress(-0.2f);
		}
		else if ((num <= 0 || _viewMode != ViewMode.SummaryMonthLarge) && (num >= 0 || _viewMode != ViewMode.SummaryMonthSmall))
		{
			PelviVikCursor.Instance.AddWheelProgress(0.15f);
		}
		_scaleDirection = num;
	}
}
