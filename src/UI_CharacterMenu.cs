using System;
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.Character;
using GameData.Domains.Character.Display;
using GameData.Domains.Item;
using GameData.Serializer;
using GameData.Utilities;
using TMPro;
using UICommon.Character;
using UnityEngine;

/// <summary>
/// The character menu: the characters it was opened with (CharacterId, or CharacterIdList), the tabs of its pages
/// (one CharacterMenuSubPageElement a SubMenuType, shown in "SubPageHolder" by Key) and the page's own tabs,
/// the base attributes beside the pages that show them, and the drag-and-drop of items between them.
/// Arguments: CharacterId (int), CharacterIdList (List&lt;int&gt;), IsTaiwuTeam (bool), CanOperate (bool, default:
/// not in combat), IsChoosingSuccessor (bool), SubPage (SubMenuType as int).
/// </summary>
public class UI_CharacterMenu : UIBase
{
	public enum SubMenuType : sbyte
	{
		Info = 0,
		Equip = 2,
		LifeSkill = 4,
		CombatSkill = 5,
		Informations = 6,
		RelationShip = 7,
		LifeRecords = 8
	}

	/// <summary>
	/// How many tabs each page has (pages without tabs: 0).
	/// </summary>
	private static readonly Dictionary<SubMenuType, int> SubPageCounts = new Dictionary<SubMenuType, int>
	{
		{ SubMenuType.LifeSkill, 3 },
		{ SubMenuType.CombatSkill, 4 },
		{ SubMenuType.RelationShip, 2 }
	};

	private const int MaxSubPageCount = 4;

	static UI_CharacterMenu()
	{
		// The menu's close button (OnClick).
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CharacterMenu)] = menu => menu.transform.Find("Close").GetComponent<CButton>();
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CharacterMenuCombatSkill)] = page =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Overview/TypeTogGroup", 14);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Overview/ViewTogGroup", 3);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Attainment/CombatSkillTypeTogGroup", 14);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Attainment/AttainmentPanel/BookHolder", 9);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Attainment/PresetTogGroup", 3);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Practice/OutlineTogGroup", 5);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Practice/OtherPageTogGroup", 10);
			// Each skill list's type filter, a toggle a combat skill type (its learned count on it).
			foreach (string list in new[] { "Detail/DetailSkillScroll", "Attainment/CombatSkillScrollView", "Practice/CombatSkillScrollView" })
				NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, list + "/SortAndFilter/TypeFilter", 14);
			// One side of each of the five pages: up to five side pages on, none at first.
			CToggleGroup otherPages = page.transform.Find("Practice/OtherPageTogGroup").GetComponent<CToggleGroup>();
			otherPages.AllOnNum = 5;
			otherPages.AllowSwitchOff = true;
			// The outline page: one on, or none (a skill without a plate; BreakBtn waits for one).
			page.transform.Find("Practice/OutlineTogGroup").GetComponent<CToggleGroup>().AllowSwitchOff = true;
			// The practice panel's own level text (before the skill list's of that name) and its inner ratio slider, 0 to 100.
			page.transform.Find("Practice/PracticeLevel");
			UnityEngine.UI.Slider innerRatio = page.transform.Find("Practice/InnerRatioSlider").GetComponent<CSlider>();
			innerRatio.maxValue = 100;
			innerRatio.wholeNumbers = true;
			// The break button's blocking tip is off until something blocks it.
			page.transform.Find("Practice/BreakBtn").GetComponent<MouseTipDisplayer>().enabled = false;
		};
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CharacterMenuInfo)] = page =>
		{
			// The inscribe button wired to its handler; the birth month icon's tip tells its five elements.
			page.transform.Find("InscribeBtn").GetComponent<CButton>().onClick.AddListener(((UI_CharacterMenuInfo)page).OnClickInscribeBtn);
			page.transform.Find("InnateFiveElementsType").GetComponent<MouseTipDisplayer>().Type = TipType.InnateFiveElements;
		};
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CharacterMenuEquip)] = page =>
		{
			// The equipment slots in slot order; an item's texts and power are under its info, hidden with it in an empty slot.
			for (int i = 0; i < GameData.Domains.Item.EquipmentSlot.Count; i++)
				foreach (string part in new[] { "Name", "Grade", "DurabilityHigh", "DurabilityLow", "DurabilityMax", "Weight", "Power", "PowerValue" })
					page.transform.Find($"EquipSlot_{i}/ItemInfo/{part}");
			page.transform.Find("EquipSlot_4/ItemInfo/ClothLevel");
		};
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CharacterMenuRelationShip)] = page =>
		{
			// The content in the scroll's viewport; the group toggles in the tag group, the chains in a row of their own.
			UI_CharacterMenuRelationShip relationShip = (UI_CharacterMenuRelationShip)page;
			UnityEngine.UI.ScrollRect scroll = page.transform.Find("ContentScroll").GetComponent<UnityEngine.UI.ScrollRect>();
			relationShip.Viewport.SetParent(scroll.transform, false);
			relationShip.ContentRoot.SetParent(relationShip.Viewport, false);
			scroll.viewport = relationShip.Viewport as RectTransform;
			scroll.content = relationShip.ContentRoot;
			relationShip.GroupSwitchTemplate.SetParent(relationShip.TagToggleGroup.transform, false);
			// No group picked centres the view (OnGroupSwitch(-1)).
			relationShip.TagToggleGroup.AllowSwitchOff = true;
			relationShip.GroupChainTemplate.SetParent(page.transform.Find("GroupChainRoot"), false);
			NodeProxyLibrary.PanelBinder.PlaceholderButtons(page, "BtnGenealogy");
			// The rows that Awake and the genealogy fill start empty: a group, chain, toggle or relative not in them is not there.
			foreach (Transform row in new[] { relationShip.GroupRoot, relationShip.GroupChainTemplate.parent, relationShip.GroupSwitchTemplate.parent, relationShip.GroupTemplateGenelogy.Find("List") })
				row.gameObject.isPlaceholder = false;
			// A group's title panel is sized by its sprite.
			relationShip.GroupTemplate.Find("TextPanel").GetComponent<CImage>().sprite = Resources.Load<Sprite>("UI_CharacterMenuRelationShip/TextPanel");
		};
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CharacterMenuInformation)] = page =>
		{
			// The filter tabs (IndexToInformationType's keys), one sort button a SortType.
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "SortAndFilter/_filterTogGroup", 6);
			for (InformationSortAndFilter.SortType type = InformationSortAndFilter.SortType.Time; type < InformationSortAndFilter.SortType.Count; type++)
				page.transform.Find("SortAndFilter/SortTypeHolder/" + type);
			// A secret's holder count has a row of its own, hidden when nobody holds the secret; its tip tells the secret.
			page.transform.Find("SecretInformationTemplate/HolderCountRow/HolderCount");
			page.transform.Find("SecretInformationTemplate/TipsTrigger").GetComponent<MouseTipDisplayer>().Type = TipType.SecretInformation;
		};
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CharacterMenuLifeRecords)] = page =>
		{
			// The kind of each pooled item (UserInt; a split line is an image), by which CollectAllItem and CollectPage
			// tell them apart.
			string[] summaryItems = { "YearItem", "MonthItem_Large", "MonthItem_Mid", "MonthItem_Small" };
			for (int i = 0; i < summaryItems.Length; i++)
				page.transform.Find("SummaryPanel/" + summaryItems[i]).GetComponent<Refers>().UserInt = i + 1;
			page.transform.Find("DetailPanel/ContentLine").GetComponent<Refers>().UserInt = 1;
			page.transform.Find("DetailPanel/SplitLinePrefab").GetComponent<CImage>();
			// A detail page holds lines up to its height.
			((RectTransform)page.transform.Find("DetailPanel/PagePrefab")).sizeDelta = new Vector2(600f, 600f);
			// The pool of items and the row they show in start empty: an item not in them is not there; the pool is hidden.
			foreach (string container in new[] { "SummaryPanel/PrefabCacheRoot", "SummaryPanel/ItemRoot" })
				page.transform.Find(container).gameObject.isPlaceholder = false;
			page.transform.Find("SummaryPanel/PrefabCacheRoot").gameObject.SetActive(false);
		};
		NodeProxyLibrary.PanelBinder.PlaceholderLayouts[typeof(UI_CharacterMenuLifeSkill)] = page =>
		{
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Overview/SkillTypeTogGroup", 16);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Overview/ViewTogGroup", 3);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Detail/SkillTypeTogGroup", 16);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Attainment/AttainmentPanel/BookHolder", 9);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Attainment/SkillTypeTogGroupTop", 16);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Attainment/SkillTypeTogGroupSelect", 16);
			NodeProxyLibrary.PanelBinder.PlaceholderToggles(page, "Attainment/PresetTogGroup", 3);
		};
	}

	internal static readonly Dictionary<SubMenuType, CharacterMenuSubPageElement> SubPages = new Dictionary<SubMenuType, CharacterMenuSubPageElement>();

	/// <summary>
	/// The Key of the page in view (-1: none).
	/// </summary>
	public static sbyte CurSubPage = -1;

	private readonly List<int> _charIdList = new List<int>();
	private bool _listFromTeam;
	private int _curSubPageIndex;
	private bool _switchingSubPage;
	private sbyte _baseAttributeState;
	private DragDropGroup _dragDropController;

	public int CurCharacterId { get; private set; } = -1;

	public bool IsTaiwuTeam { get; private set; }

	public bool CanOperate { get; private set; }

	public bool IsChoosingSuccessor { get; private set; }

	/// <summary>
	/// Asked first when the player closes the menu (a page's popup closes instead); null: the menu closes.
	/// </summary>
	public Action OnTryClosePage;

	public DragDropGroup DragDropController
	{
		get
		{
			if (_dragDropController == null)
				_dragDropController = GetComponent<DragDropGroup>() ?? gameObject.AddComponent<DragDropGroup>();
			return _dragDropController;
		}
	}

	public static CharacterMenuSubPageElement GetSubPageElement(SubMenuType type)
	{
		if (!SubPages.TryGetValue(type, out CharacterMenuSubPageElement element))
			SubPages[type] = element = new CharacterMenuSubPageElement { Name = type == SubMenuType.Informations ? "CharacterMenuInformation" : "CharacterMenu" + type, Layer = UILayer.LayerBack };
		return element;
	}

	private UI_CharacterMenuSubPageBase CurPage => CurSubPage < 0 ? null : GetSubPageElement((SubMenuType)CurSubPage).UiBaseAs<UI_CharacterMenuSubPageBase>();

	public override void OnInit(ArgumentBox argsBox)
	{
		_charIdList.Clear();
		OnTryClosePage = null;
		int charId = -1;
		bool hasTeamFlag = false;
		bool isTaiwuTeam = false;
		bool canOperate = !UIElement.Combat.Exist;
		bool choosingSuccessor = false;
		int subPage = (int)SubMenuType.Info;
		if (argsBox != null)
		{
			if (argsBox.Get("CharacterIdList", out List<int> idList) && idList != null)
				_charIdList.AddRange(idList);
			if (!argsBox.Get("CharacterId", out charId))
				charId = -1;
			hasTeamFlag = argsBox.Get("IsTaiwuTeam", out isTaiwuTeam);
			if (argsBox.Get("CanOperate", out bool operate))
				canOperate = operate;
			argsBox.Get("IsChoosingSuccessor", out choosingSuccessor);
			if (!argsBox.Get("SubPage", out subPage))
				subPage = (int)SubMenuType.Info;
		}
		CharacterMonitorModel monitorModel = SingletonObject.getInstance<CharacterMonitorModel>();
		if (charId < 0 && _charIdList.Count > 0)
			charId = _charIdList[0];
		if (charId < 0)
			charId = SingletonObject.getInstance<BasicGameData>().TaiwuCharId;
		IsTaiwuTeam = hasTeamFlag ? isTaiwuTeam : monitorModel.IsTaiwuTeamCharacter(charId);
		_listFromTeam = _charIdList.Count == 0 && IsTaiwuTeam;
		if (_listFromTeam)
			FillTeamList(charId);
		else if (_charIdList.Count == 0)
			_charIdList.Add(charId);
		CanOperate = canOperate;
		IsChoosingSuccessor = choosingSuccessor;
		CurCharacterId = charId;
		Element.OnHide += OnMenuHide;
		GEvent.Add(EEvents.TaiwuGroupChange, OnTeamChange);
		InitPageTabs();
		InitCharacterScroll();
		SwitchPage(Enum.IsDefined(typeof(SubMenuType), (sbyte)subPage) ? (SubMenuType)subPage : SubMenuType.Info);
	}

	protected override void OnClick(CButton btn)
	{
		if (btn.name == "Close")
			TryClose();
	}

	private void Update()
	{
		if (Element != null && Element.Ready && UIManager.Instance.IsFocusElement(Element) && Input.GetKeyDown(KeyCode.Escape))
			TryClose();
	}

	private void TryClose()
	{
		if (OnTryClosePage != null)
		{
			OnTryClosePage();
			return;
		}
		UIManager.Instance.HideUI(Element);
	}

	/// <summary>
	/// The menu closes: its pages close with it and forget their character.
	/// </summary>
	private void OnMenuHide()
	{
		foreach (CharacterMenuSubPageElement page in SubPages.Values)
		{
			if (page.UiBase == null || page.State == EUiElementState.Sleep)
				continue;
			page.RawHide();
			page.UiBaseAs<UI_CharacterMenuSubPageBase>().ResetCharId();
		}
		CurSubPage = -1;
		DragDropController.EndDrag();
		OnTryClosePage = null;
		GEvent.Remove(EEvents.TaiwuGroupChange, OnTeamChange);
	}

	private void FillTeamList(int charId)
	{
		_charIdList.Clear();
		CharacterMonitorModel monitorModel = SingletonObject.getInstance<CharacterMonitorModel>();
		if (monitorModel.IsTaiwuTeamCharacter(charId))
			_charIdList.AddRange(monitorModel.GetTaiwuTeamCharIds());
		if (!_charIdList.Contains(charId))
			_charIdList.Insert(0, charId);
	}

	/// <summary>
	/// The Taiwu's team changed: a menu of the team lists it anew, and the page reads its character again
	/// (what it may do depends on who is in the team).
	/// </summary>
	private void OnTeamChange(ArgumentBox argsBox)
	{
		if (!IsTaiwuTeam)
			return;
		if (_listFromTeam)
		{
			FillTeamList(CurCharacterId);
			CGet<InfinityScroll>("CharacterScroll").SetDataCount(_charIdList.Count);
		}
		UI_CharacterMenuSubPageBase page = CurPage;
		if (page != null && GetSubPageElement((SubMenuType)CurSubPage).Visible)
		{
			page.ResetCharId();
			page.SetCharId(CurCharacterId);
		}
	}

	private void InitPageTabs()
	{
		CToggleGroup pageGroup = CGet<CToggleGroup>("PageTogGroup");
		foreach (SubMenuType type in Enum.GetValues(typeof(SubMenuType)))
		{
			CToggle toggle = pageGroup.transform.Find("Tog" + type)?.GetComponent<CToggle>();
			if (toggle == null)
				continue;
			toggle.Key = (int)type;
			pageGroup.Add(toggle);
		}
		pageGroup.OnActiveToggleChange = (togNew, togOld) =>
		{
			if (togNew != null && togNew.Key != CurSubPage)
				SwitchPage((SubMenuType)togNew.Key);
		};
		CToggleGroup subGroup = CGet<CToggleGroup>("SubPageTogGroup");
		for (int i = 0; i < MaxSubPageCount; i++)
		{
			CToggle toggle = subGroup.transform.Find("SubTog" + i)?.GetComponent<CToggle>();
			if (toggle == null)
				continue;
			toggle.Key = i;
			subGroup.Add(toggle);
		}
		subGroup.OnActiveToggleChange = OnSubPageToggleChange;
	}

	/// <summary>
	/// Shows the page of that type (made on first need), following the current character.
	/// </summary>
	public void SwitchPage(SubMenuType type)
	{
		CharacterMenuSubPageElement element = GetSubPageElement(type);
		if (element.UiType == null)
			return;
		if (CurSubPage == (sbyte)type && element.Visible)
			return;
		if (CurSubPage >= 0)
		{
			CharacterMenuSubPageElement prev = GetSubPageElement((SubMenuType)CurSubPage);
			if (prev.UiBase != null && prev.State != EUiElementState.Sleep)
				prev.Hide();
		}
		DragDropController.EndDrag();
		OnTryClosePage = null;
		CurSubPage = -1;
		if (element.UiBase == null || element.State == EUiElementState.Sleep)
		{
			element.Load();
			if (element.UiBase == null)
				return;
			element.UiBase.transform.SetParent(CGet<RectTransform>("SubPageHolder"), false);
		}
		CurSubPage = (sbyte)type;
		UI_CharacterMenuSubPageBase page = element.UiBaseAs<UI_CharacterMenuSubPageBase>();
		_curSubPageIndex = 0;
		UpdateSubPageTabs(type);
		page.SetCharId(CurCharacterId);
		element.Show();
		CGet<CToggleGroup>("PageTogGroup").Set((int)type, false, false, false, false);
		CGet<GameObject>("BaseAttribute").SetActive(page.ShowBaseAttribute);
		if (page.ShowBaseAttribute)
			RequestBaseAttribute();
	}

	private void UpdateSubPageTabs(SubMenuType type)
	{
		CToggleGroup subGroup = CGet<CToggleGroup>("SubPageTogGroup");
		int count = SubPageCounts.TryGetValue(type, out int n) ? n : 0;
		subGroup.gameObject.SetActive(count > 0);
		foreach (CToggle toggle in subGroup.GetAll())
			toggle.gameObject.SetActive(toggle.Key < count);
	}

	/// <summary>
	/// Selects the current page's tab (a page tells which one it shows, or moves to another).
	/// </summary>
	public void SetCurPageSubpage(int index)
	{
		_curSubPageIndex = index;
		CToggleGroup subGroup = CGet<CToggleGroup>("SubPageTogGroup");
		if (subGroup.Get(index) != null)
			subGroup.Set(index, false, false, false, false);
		SwitchSubPage(index);
	}

	private void OnSubPageToggleChange(CToggle togNew, CToggle togOld)
	{
		if (togNew == null || _switchingSubPage)
			return;
		UI_CharacterMenuSubPageBase page = CurPage;
		if (page != null && !page.CanSubpageShow(togNew.Key))
		{
			if (togOld != null)
				CGet<CToggleGroup>("SubPageTogGroup").Set(togOld, false, false, false, false);
			return;
		}
		_curSubPageIndex = togNew.Key;
		SwitchSubPage(togNew.Key);
	}

	private void SwitchSubPage(int index)
	{
		UI_CharacterMenuSubPageBase page = CurPage;
		if (page == null || _switchingSubPage || !page.CanSubpageShow(index))
			return;
		_switchingSubPage = true;
		try
		{
			page.OnSwitchToSubpage(index);
		}
		finally
		{
			_switchingSubPage = false;
		}
	}

	/// <summary>
	/// Shows another of the menu's characters on the current page.
	/// </summary>
	public void SelectCharacter(int charId)
	{
		if (charId == CurCharacterId || !_charIdList.Contains(charId))
			return;
		CurCharacterId = charId;
		DragDropController.EndDrag();
		UI_CharacterMenuSubPageBase page = CurPage;
		page?.SetCharId(charId);
		if (page != null && page.ShowBaseAttribute)
			RequestBaseAttribute();
		CGet<InfinityScroll>("CharacterScroll").ReRender();
	}

	private void InitCharacterScroll()
	{
		InfinityScroll scroll = CGet<InfinityScroll>("CharacterScroll");
		scroll.OnItemRender = OnRenderCharacter;
		scroll.SetDataCount(_charIdList.Count);
	}

	private void OnRenderCharacter(int index, Refers cell)
	{
		int charId = _charIdList[index];
		List<CharacterUIElement> elements = cell.UserObject as List<CharacterUIElement>;
		if (elements == null)
		{
			elements = new List<CharacterUIElement>
			{
				new CharacterAvatar(cell.CGet<UICommon.Character.Avatar.Avatar>("Avatar"), true),
				new CharacterName(cell.CGet<TextMeshProUGUI>("Name"))
			};
			cell.UserObject = elements;
		}
		elements.ForEach(e => e.CharacterId = charId);
		cell.CGet<GameObject>("Selected").SetActive(charId == CurCharacterId);
		cell.GetComponent<CButton>().ClearAndAddListener(() => SelectCharacter(charId));
		DragDrop drop = cell.GetComponent<DragDrop>();
		drop.Identify = charId;
		drop.DragOn = false;
		drop.Controller = DragDropController;
		drop.CanDrop = data => CurPage != null && CurPage.CanItemDropToCharacter(charId, data);
	}

	/// <summary>
	/// 0: the base attributes as they are; 1: with the compared change beside them.
	/// </summary>
	public void SetBaseAttributeState(sbyte state)
	{
		_baseAttributeState = state;
		Refers panel = CGet<Refers>("BaseAttribute");
		panel.CGet<GameObject>("Compare").SetActive(state == 1);
	}

	/// <summary>
	/// Shows what the base attributes would become (an item moved between slots); null ends the comparing.
	/// </summary>
	public void SetEquipCompareResult(CharacterAttributeDisplayData result)
	{
		if (result == null)
		{
			SetBaseAttributeState(0);
			return;
		}
		SetBaseAttributeState(1);
		ShowAttributes(CGet<Refers>("BaseAttribute").CGet<Refers>("Compare"), result);
	}

	private void RequestBaseAttribute()
	{
		int charId = CurCharacterId;
		AsynchMethodCall(4, 46, charId, (sbyte)-1, (sbyte)-1, ItemKey.Invalid, (offset, dataPool) =>
		{
			if (charId != CurCharacterId)
				return;
			CharacterAttributeDisplayData data = new CharacterAttributeDisplayData();
			Serializer.Deserialize(dataPool, offset, ref data);
			ShowAttributes(CGet<Refers>("BaseAttribute"), data);
		});
	}

	private static unsafe void ShowAttributes(Refers panel, CharacterAttributeDisplayData data)
	{
		MainAttributes main = data.MainAttributes;
		short* values = (short*)&main.Items;
		for (int i = 0; i < 6; i++)
			panel.CGet<TextMeshProUGUI>("MainAttribute" + i).text = values[i].ToString();
		panel.CGet<TextMeshProUGUI>("MoveSpeed").text = data.MoveSpeed.ToString();
		panel.CGet<TextMeshProUGUI>("AttackSpeed").text = data.AttackSpeed.ToString();
		panel.CGet<TextMeshProUGUI>("CastSpeed").text = data.CastSpeed.ToString();
		panel.CGet<TextMeshProUGUI>("RecoveryOfFlaw").text = data.RecoveryOfFlaw.ToString();
	}
}
