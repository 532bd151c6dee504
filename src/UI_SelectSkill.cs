/*
 * Runs a picker window where the player chooses one life skill or one combat skill of a character,
 * and reports the choice to a callback as a skill type and template id. OnInit reads the arguments
 * and decides which of the two lists to show, then waits for a data listener id. OnListenerIdReady
 * subscribes to the character data monitors, resets the type filters and sort buttons, and
 * requests combat skill display data, which arrives later in OnNotifyGameData. Each list is
 * rebuilt from its id list through the type toggles (and a multi-key sort for life skills), and
 * the render callbacks draw each cell and hold the current selection. Confirm or Cancel calls the
 * callback and hides the window; OnDisable removes the monitor listeners.
 */
using System;
using System.Collections.Generic;
using FrameWork;
using GameData.Domains.CombatSkill;
using TMPro;
using UnityEngine;

public partial class UI_SelectSkill : UIBase {
    private int _charId;
    /// <summary>
    /// Receives (skill type, template id). Per ConfirmSelection the type is 0 for a life skill and
    /// 1 for a combat skill; Cancel passes (-1, -2).
    /// </summary>
    private Action<sbyte, short> _onSelected;
    /// <summary>
    /// At least one of these two flags must be true, or OnInit throws; when both are true,
    /// SelectBoth enables the top toggle group that switches between the two views.
    /// </summary>
    private bool _selectLifeSkill;
    private bool _selectCombatSkill;
    /// <summary>
    /// Optional; when set, Confirm first shows this dialog, and only its Yes action commits the
    /// selection.
    /// </summary>
    private DialogCmd _confirmDialogCmd;
    /// <summary>
    /// Previous ids come from the caller (-1 if absent) and are only marked in the lists; current
    /// ids hold what the user clicked and are what Confirm reports.
    /// </summary>
    private short _prevSelectedLifeSkillId;
    private short _currSelectedLifeSkillId;
    private CharacterDataMonitor.LifeSkillMonitor _lifeSkillDataMonitor;
    private short _prevSelectedCombatSkillId;
    private short _currSelectedCombatSkillId;
    private CharacterDataMonitor.CombatSkillMonitor _combatSkillDataMonitor;
    /// <summary>
    /// When true, a combat skill is selectable only if its practice level reaches the requirement
    /// computed in OnRenderCombatSkill.
    /// </summary>
    private bool _checkEquipRequirePracticeLevel;
    /// <summary>
    /// Adds an empty entry to the combat list; it is rendered with null skill data and treated as
    /// id -1.
    /// </summary>
    private bool _addEmptyItem;
    private CToggleGroup _skillTypeTogGroup;
    private CScrollRect _lifeSkillTypeScroll;
    private CToggleGroup _lifeSkillTypeTogGroup;
    private RectTransform _lifeSkillSortBtnHolder;
    private InfinityScroll _lifeSkillScroll;
    private CScrollRect _combatSkillTypeScroll;
    private CToggleGroup _combatSkillTypeTogGroup;
    private CombatSkillScrollView _combatSkillScroll;
    /// <summary>
    /// Equip type filter for combat skills; -1 lets every equip type through.
    /// </summary>
    private sbyte _combatSkillEquipType;

    private List<short> _lifeSkillIdList = new List<short>();
    /// <summary>
    /// Ids in this list stay visible, but their buttons are disabled.
    /// </summary>
    private List<short> _unselectableLifeSkillList = new List<short>();
    private readonly Dictionary<short, GameData.Domains.Character.LifeSkillItem> _lifeSkillDataDict = new Dictionary<short, GameData.Domains.Character.LifeSkillItem>();
    /// <summary>
    /// Parallel with _lifeSkillIsDescSort: position i holds the i-th sort key (0 grade, 1 name, per
    /// LifeSkillCompare) and whether it sorts descending. List order is key priority, shown as 1,
    /// 2, ... on the buttons.
    /// </summary>
    private readonly List<sbyte> _lifeSkillSortTypes = new List<sbyte>();
    private readonly List<bool> _lifeSkillIsDescSort = new List<bool>();
    /// <summary>
    /// The filtered, sorted life skill ids that the infinity scroll renders by index.
    /// </summary>
    private readonly List<short> _showLifeSkillList = new List<short>();
    private List<short> _combatSkillIdList = new List<short>();
    private List<short> _unselectableCombatSkillList = new List<short>();
    /// <summary>
    /// Combat skills that pass the type and equip filters, handed to the scroll view.
    /// </summary>
    private readonly List<CombatSkillDisplayData> _typeFilteredCombatSkillList = new List<CombatSkillDisplayData>();
    /// <summary>
    /// Filled from display data notifications and keyed by template id; the combat list is built
    /// once its count equals _combatSkillIdList.Count.
    /// </summary>
    private readonly Dictionary<short, CombatSkillDisplayData> _combatSkillDataDict = new Dictionary<short, CombatSkillDisplayData>();
    /// <summary>
    /// Re-entrancy guard shared by both type toggle handlers, so toggles they set in code do not
    /// run the handler again.
    /// </summary>
    private bool _typeTogAutoSelecting = false;

    private bool SelectBoth => _selectLifeSkill && _selectCombatSkill;

    /// <summary>
    /// Keys not found leave fields at their defaults, except the two Prev ids, which fall back to
    /// -1. Subscribing to OnListenerIdReady defers all data loading until a listener id exists.
    /// </summary>
    public override void OnInit(ArgumentBox argsBox) {
        argsBox.Get("CharId", out _charId);
        argsBox.Get<Action<sbyte, short>>("Callback", out _onSelected);
        argsBox.Get("ShowLifeSkill", out _selectLifeSkill);
        argsBox.Get("ShowCombatSkill", out _selectCombatSkill);
        argsBox.Get<DialogCmd>("ConfirmDialog", out _confirmDialogCmd);
        if (!_selectLifeSkill && !_selectCombatSkill)
            throw new Exception("Both ShowLifeSkill and ShowCombatSkill are false is not allowed");
        argsBox.Get<List<short>>("LifeSkillIdList", out _lifeSkillIdList);
        argsBox.Get<List<short>>("UnselectableLifeSkillList", out _unselectableLifeSkillList);
        if (!argsBox.Get("PrevLifeSkillId", out _prevSelectedLifeSkillId))
            _prevSelectedLifeSkillId = -1;
        // The life skill selection always starts empty, whatever the previous id is.
        _currSelectedLifeSkillId = -1;
        argsBox.Get<List<short>>("CombatSkillIdList", out _combatSkillIdList);
        argsBox.Get<List<short>>("UnselectableCombatSkillList", out _unselectableCombatSkillList);
        argsBox.Get("CheckEquipRequirePracticeLevel", out _checkEquipRequirePracticeLevel);
        argsBox.Get("ShowNone", out _addEmptyItem);
        if (!argsBox.Get("PrevCombatSkillId", out _prevSelectedCombatSkillId))
            _prevSelectedCombatSkillId = -1;
        // With the empty item shown, the selection starts on it (-1); otherwise the caller's
        // previous combat skill is preselected.
        _currSelectedCombatSkillId = _addEmptyItem ? (short)-1 : _prevSelectedCombatSkillId;
        if (!argsBox.Get("CombatSkillType", out _combatSkillEquipType))
            _combatSkillEquipType = -1;

        // Exactly one of the three decorations is active, matching the three allowed flag
        // combinations.
        CGet<GameObject>("DecorateLifeSkill").SetActive(_selectLifeSkill && !_selectCombatSkill);
        CGet<GameObject>("DecorateCombatSkill").SetActive(!_selectLifeSkill && _selectCombatSkill);
        CGet<GameObject>("DecorateBoth").SetActive(_selectLifeSkill && _selectCombatSkill);
        CGet<TextMeshProUGUI>("Title").text = LocalStringManager.Get(SelectBoth ? (ushort)2032 : _selectCombatSkill ? (ushort)2030 : (ushort)2031);
        CGet<CToggleGroup>("SkillTypeTogGroup").gameObject.SetActive(SelectBoth);
        NeedDataListenerId = true;
        Element.OnListenerIdReady += OnListenerIdReady;
    }

    /// <summary>
    /// Wires the UI handlers once. It only fills static type names and icons and sets counts to 0;
    /// real counts come from the list updates.
    /// </summary>
    private void Awake() {
        _skillTypeTogGroup = CGet<CToggleGroup>("SkillTypeTogGroup");
        _skillTypeTogGroup.InitPreOnToggle();
        _skillTypeTogGroup.OnActiveToggleChange = OnSkillTypeTogChange;

        _lifeSkillTypeScroll = CGet<CScrollRect>("LifeSkillTypeScroll");
        _lifeSkillScroll = CGet<InfinityScroll>("LifeSkillScroll");
        _lifeSkillScroll.OnItemRender = OnRenderLifeSkill;
        _lifeSkillTypeTogGroup = _lifeSkillTypeScroll.GetComponent<CToggleGroup>();
        _lifeSkillTypeTogGroup.InitPreOnToggle();
        _lifeSkillTypeTogGroup.OnActiveToggleChange = OnLifeSkillTypeTogChange;
        foreach (CToggle tog in _lifeSkillTypeTogGroup.GetAll()) {
            // Key -1 is the "all" toggle, which has no type config entry but still gets the hover
            // highlight.
            if (tog.Key != -1) {
                Refers refers = tog.GetComponent<Refers>();
                refers.CGet<TextMeshProUGUI>("Name").text = Config.LifeSkillType.Instance[tog.Key].Name;
                refers.CGet<TextMeshProUGUI>("Count").text = 0.ToString();
                refers.CGet<CImage>("Icon").SetSprite(Config.LifeSkillType.Instance[tog.Key].DisplayIcon, false, null);
            }
            InitTypeFilterPointerTrigger(tog);
        }

        _lifeSkillSortBtnHolder = CGet<RectTransform>("SortTypeHolder");
        // Each child of the holder is a sort button, and its child index becomes its sort key, so
        // the first child sorts by key 0 (grade). Copying i into type binds each lambda to its own
        // index.
        for (int i = 0; i < _lifeSkillSortBtnHolder.childCount; i++) {
            sbyte type = (sbyte)i;
            CButton sortBtn = _lifeSkillSortBtnHolder.GetChild(i).GetComponent<CButton>();
            sortBtn.ClearAndAddListener(() => OnClickLifeSkillSortType(sortBtn, type));
        }

        _combatSkillTypeScroll = CGet<CScrollRect>("CombatSkillTypeScroll");
        _combatSkillScroll = CGet<CombatSkillScrollView>("CombatSkillScroll");
        _combatSkillScroll.Init();
        _combatSkillTypeTogGroup = _combatSkillTypeScroll.GetComponent<CToggleGroup>();
        _combatSkillTypeTogGroup.InitPreOnToggle();
        _combatSkillTypeTogGroup.OnActiveToggleChange = OnCombatSkillTypeTogChange;
        foreach (CToggle tog in _combatSkillTypeTogGroup.GetAll()) {
            if (tog.Key != -1) {
                Refers refers = tog.GetComponent<Refers>();
                refers.CGet<TextMeshProUGUI>("Name").text = Config.CombatSkillType.Instance[tog.Key].Name;
                refers.CGet<TextMeshProUGUI>("Count").text = 0.ToString();
                refers.CGet<CImage>("Icon").SetSprite(Config.CombatSkillType.Instance[tog.Key].DisplayIcon, false, null);
            }
            InitTypeFilterPointerTrigger(tog);
        }
    }

    /// <summary>
    /// Listeners are added before the Init check so that no later update is missed. If the monitor
    /// already has data, the handlers are run directly to fill the UI now.
    /// </summary>
    private void OnListenerIdReady() {
        if (_selectLifeSkill) {
            _lifeSkillDataMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.LifeSkillMonitor>(_charId, 6, false);
            _lifeSkillDataMonitor.AddQualificationsListener(OnLifeSkillQualificationsUpdate);
            _lifeSkillDataMonitor.AddAttainmentListener(OnLifeSkillAttainmentsUpdate);
            _lifeSkillDataMonitor.AddLearnedSkillsListener(OnLearnedLifeSkillsUpdate);
            if (_lifeSkillDataMonitor.Init) {
                OnLifeSkillQualificationsUpdate();
                OnLifeSkillAttainmentsUpdate();
                OnLearnedLifeSkillsUpdate();
            }
            // Setting the all toggle (-1) goes through OnLifeSkillTypeTogChange, which turns on
            // every type toggle.
            _lifeSkillTypeTogGroup.Set(-1, true, false);
            // Clears the sort keys and resets each sort button: arrow (child 0) hidden, priority
            // number (child 2) blank, last child hidden.
            _lifeSkillSortTypes.Clear();
            _lifeSkillIsDescSort.Clear();
            for (int i = 0; i < _lifeSkillSortBtnHolder.childCount; i++) {
                Transform sortBtn = _lifeSkillSortBtnHolder.GetChild(i);
                sortBtn.GetChild(0).gameObject.SetActive(false);
                sortBtn.GetChild(2).GetComponent<TextMeshProUGUI>().text = "";
                sortBtn.GetChild(sortBtn.childCount - 1).gameObject.SetActive(false);
            }
        }

        if (_selectCombatSkill) {
            _combatSkillDataMonitor = SingletonObject.getInstance<CharacterMonitorModel>().GetMonitorItem<CharacterDataMonitor.CombatSkillMonitor>(_charId, 7, false);
            _combatSkillDataMonitor.AddQualificationsListener(OnCombatSkillQualificationsUpdate);
            _combatSkillDataMonitor.AddAttainmentListener(OnCombatSkillAttainmentsUpdate);
            if (_combatSkillDataMonitor.Init) {
                OnCombatSkillQualificationsUpdate();
                OnCombatSkillAttainmentsUpdate();
            }
            // Same reset for combat types, followed by an empty list shown until display data
            // arrives.
            _combatSkillTypeTogGroup.Set(-1, true, false);
            _typeFilteredCombatSkillList.Clear();
            _combatSkillScroll.SetCombatSkillList(_typeFilteredCombatSkillList, true, true, null, null, false);
        }

        _skillTypeTogGroup.gameObject.SetActive(SelectBoth);
        // Picks the life skill view if it is enabled, otherwise combat; OnSkillTypeTogChange
        // activates the matching scrolls.
        _skillTypeTogGroup.Set(_selectLifeSkill ? 0 : 1, true, false);
        // The combat view's sect filter is hidden when both kinds are selectable.
        _combatSkillScroll.SortAndFilter.CGet<CToggleGroup>("SectFilter").gameObject.SetActive(!SelectBoth);

        if (_selectCombatSkill) {
            _combatSkillDataDict.Clear();
            // With ids to show, display data is requested, and the window is shown later from
            // OnNotifyGameData; with none, the list is built and shown at once. Life-only windows
            // are shown from OnLearnedLifeSkillsUpdate instead.
            if (_combatSkillIdList.Count > 0) {
                Assets.Scripts.Game.Model.CombatSkillModel.GetCombatSkillDisplayData(Element.GameDataListenerId, _charId, _combatSkillIdList);
            } else {
                UpdateCombatSkillList(true);
                Element.ShowAfterRefresh();
            }
        }
    }

    /// <summary>
    /// Removes the listeners OnListenerIdReady added, chosen by the same two flags, and drops the
    /// monitor references.
    /// </summary>
    private void OnDisable() {
        if (_selectLifeSkill) {
            _lifeSkillDataMonitor.RemoveQualificationsListener(OnLifeSkillQualificationsUpdate);
            _lifeSkillDataMonitor.RemoveAttainmentListener(OnLifeSkillAttainmentsUpdate);
            _lifeSkillDataMonitor.RemoveLearnedSkillsListener(OnLearnedLifeSkillsUpdate);
            _lifeSkillDataMonitor = null;
        }
        if (_selectCombatSkill) {
            _combatSkillDataMonitor.RemoveQualificationsListener(OnCombatSkillQualificationsUpdate);
            _combatSkillDataMonitor.RemoveAttainmentListener(OnCombatSkillAttainmentsUpdate);
            _combatSkillDataMonitor = null;
        }
    }

    /// <summary>
    /// Handles only notifications of type 1 from domain 7, method 0, which carry a list of combat
    /// skill display data. The dictionary accumulates across notifications, and Dictionary.Add
    /// throws if a template id arrives twice.
    /// </summary>
    public override void OnNotifyGameData(List<GameData.GameDataBridge.NotificationWrapper> notifications) {
        foreach (GameData.GameDataBridge.NotificationWrapper wrapper in notifications) {
            GameData.GameDataBridge.Notification notification = wrapper.Notification;
            if (notification.Type != 1)
                continue;
            if (notification.DomainId == 7 && notification.MethodId == 0) {
                List<CombatSkillDisplayData> dataList = null;
                GameData.Serializer.Serializer.Deserialize(wrapper.DataPool, notification.ValueOffset, ref dataList);
                foreach (CombatSkillDisplayData data in dataList)
                    _combatSkillDataDict.Add(data.TemplateId, data);
                // The list is built and the window shown only when data for as many skills as were
                // requested has arrived.
                if (_combatSkillDataDict.Count == _combatSkillIdList.Count) {
                    UpdateCombatSkillList(true);
                    Element.ShowAfterRefresh();
                }
            }
        }
    }

    protected override void OnClick(CButton btn) {
        string btnName = btn.name;
        if (btnName == "Confirm") {
            if (_confirmDialogCmd != null) {
                _confirmDialogCmd.Yes = ConfirmSelection;
                UIElement.Dialog.SetOnInitArgs(EasyPool.Get<ArgumentBox>().SetObject("Cmd", _confirmDialogCmd));
                UIManager.Instance.ShowUI(UIElement.Dialog);
            } else {
                ConfirmSelection();
            }
        } else if (btnName == "Cancel") {
            // Cancel reports type -1 and id -2, so the caller can tell it apart from a confirm.
            _onSelected(-1, -2);
            UIManager.Instance.HideUI(Element);
        }
    }

    /// <summary>
    /// The type comes from the top toggle when both kinds are shown, otherwise from the flag (0
    /// life, 1 combat). The id is that type's current selection, or -1 if nothing was picked. This
    /// method also serves as the dialog's Yes action.
    /// </summary>
    private void ConfirmSelection() {
        sbyte skillType = (sbyte)(SelectBoth ? _skillTypeTogGroup.GetActive().Key : _selectLifeSkill ? 0 : 1);
        _onSelected(skillType, skillType == 0 ? _currSelectedLifeSkillId : _currSelectedCombatSkillId);
        UIManager.Instance.HideUI(Element);
    }

    /// <summary>
    /// Shows the toggle's HighLight child only while the pointer is over it. Listeners are added
    /// rather than replaced, so this runs once per toggle, from Awake.
    /// </summary>
    private void InitTypeFilterPointerTrigger(CToggle tog) {
        PointerTrigger trigger = tog.GetComponent<PointerTrigger>();
        GameObject typeTogHighLight = tog.GetComponent<Refers>().CGet<GameObject>("HighLight");
        typeTogHighLight.SetActive(false);
        trigger.EnterEvent.AddListener(() => typeTogHighLight.SetActive(true));
        trigger.ExitEvent.AddListener(() => typeTogHighLight.SetActive(false));
    }

    /// <summary>
    /// Writes the monitor's per-type values into the 16 life skill type rows, using content child
    /// type+1 for each type, so child 0 is left alone.
    /// </summary>
    private void OnLifeSkillQualificationsUpdate() {
        RectTransform content = _lifeSkillTypeScroll.Content;
        for (sbyte type = 0; type < 16; type++)
            content.GetChild(type + 1).GetComponent<Refers>().CGet<TextMeshProUGUI>("Qualification").text = _lifeSkillDataMonitor.Qualifications[type].ToString();
    }

    private void OnLifeSkillAttainmentsUpdate() {
        RectTransform content = _lifeSkillTypeScroll.Content;
        for (sbyte type = 0; type < 16; type++)
            content.GetChild(type + 1).GetComponent<Refers>().CGet<TextMeshProUGUI>("Attainment").text = _lifeSkillDataMonitor.Attainments[type].ToString();
    }

    /// <summary>
    /// Rebuilds the learned-skill lookup that OnRenderLifeSkill uses for read page counts. The list
    /// is then rebuilt with init=true so that it works before the element is ready.
    /// </summary>
    private void OnLearnedLifeSkillsUpdate() {
        _lifeSkillDataDict.Clear();
        for (int i = 0; i < _lifeSkillDataMonitor.LearnedLifeSkills.Count; i++) {
            GameData.Domains.Character.LifeSkillItem learnedSkill = _lifeSkillDataMonitor.LearnedLifeSkills[i];
            _lifeSkillDataDict[learnedSkill.SkillTemplateId] = learnedSkill;
        }
        UpdateLifeSkillList(true);
        if (_selectLifeSkill && !_selectCombatSkill)
            Element.ShowAfterRefresh();
    }

    /// <summary>
    /// Same as the life skill version, over 14 combat skill type rows.
    /// </summary>
    private void OnCombatSkillQualificationsUpdate() {
        RectTransform content = _combatSkillTypeScroll.Content;
        for (sbyte type = 0; type < 14; type++)
            content.GetChild(type + 1).GetComponent<Refers>().CGet<TextMeshProUGUI>("Qualification").text = _combatSkillDataMonitor.Qualifications[type].ToString();
    }

    private void OnCombatSkillAttainmentsUpdate() {
        RectTransform content = _combatSkillTypeScroll.Content;
        for (sbyte type = 0; type < 14; type++)
            content.GetChild(type + 1).GetComponent<Refers>().CGet<TextMeshProUGUI>("Attainment").text = _combatSkillDataMonitor.Attainments[type].ToString();
    }

    /// <summary>
    /// Switches which pair of type scroll and skill list is visible. Re-rendering is skipped before
    /// the element is ready, because the first build happens in the data callbacks.
    /// </summary>
    private void OnSkillTypeTogChange(CToggle togNew, CToggle togOld) {
        bool showLifeSkill = togNew.Key == 0;
        _lifeSkillTypeScroll.gameObject.SetActive(showLifeSkill);
        _lifeSkillScroll.gameObject.SetActive(showLifeSkill);
        _combatSkillTypeScroll.gameObject.SetActive(!showLifeSkill);
        _combatSkillScroll.gameObject.SetActive(!showLifeSkill);
        if (Element.Ready) {
            if (showLifeSkill)
                _lifeSkillScroll.ReRender();
            else
                _combatSkillScroll.ReRender();
        }
    }

    /// <summary>
    /// Keeps the all toggle (key -1) consistent with the type toggles. Turning all on turns every
    /// type on, and turning all off clears every type. Turning a type on can turn all on; turning a
    /// type off clears all.
    /// </summary>
    private void OnLifeSkillTypeTogChange(CToggle togNew, CToggle togOld) {
        if (_typeTogAutoSelecting)
            return;
        _typeTogAutoSelecting = true;
        if (togNew != null) {
            if (togNew.Key == -1) {
                for (int i = 0; i < _lifeSkillTypeTogGroup.Count() - 1; i++) {
                    CToggle tog = _lifeSkillTypeTogGroup.Get(i);
                    if (!tog.isOn)
                        _lifeSkillTypeTogGroup.Set(tog, true);
                }
            } else if (_lifeSkillTypeTogGroup.GetAllActive().Count >= _lifeSkillTypeTogGroup.Count() - 1) {
                _lifeSkillTypeTogGroup.Set(_lifeSkillTypeTogGroup.Get(-1), true);
            }
        }
        if (togOld != null) {
            if (togOld.Key == -1) {
                for (int i = 0; i < _lifeSkillTypeTogGroup.Count() - 1; i++)
                    _lifeSkillTypeTogGroup.Set(_lifeSkillTypeTogGroup.Get(i), false);
            } else {
                CToggle allTog = _lifeSkillTypeTogGroup.Get(-1);
                if (allTog.isOn)
                    _lifeSkillTypeTogGroup.Set(allTog, false);
            }
        }
        _typeTogAutoSelecting = false;
        // Filtering runs once, after all toggle changes made in code and after the guard is
        // cleared.
        UpdateLifeSkillList(false);
    }

    /// <summary>
    /// Each click moves a sort key through three states: absent, then descending (appended as the
    /// lowest priority), then ascending, then removed. Example: with keys [grade, name], removing
    /// grade leaves name as priority 1, and its button number is rewritten.
    /// </summary>
    private void OnClickLifeSkillSortType(CButton btn, sbyte type) {
        int sortIndex = _lifeSkillSortTypes.IndexOf(type);
        Transform arrow = btn.transform.GetChild(0);
        if (sortIndex >= 0) {
            if (_lifeSkillIsDescSort[sortIndex]) {
                _lifeSkillIsDescSort[sortIndex] = false;
            } else {
                _lifeSkillSortTypes.RemoveAt(sortIndex);
                _lifeSkillIsDescSort.RemoveAt(sortIndex);
                // A button's child index equals its sort key, so the key value locates the button
                // to renumber.
                for (int i = sortIndex; i < _lifeSkillSortTypes.Count; i++)
                    _lifeSkillSortBtnHolder.GetChild(_lifeSkillSortTypes[i]).GetChild(2).GetComponent<TextMeshProUGUI>().text = (i + 1).ToString();
                sortIndex = -1;
            }
        } else {
            sortIndex = _lifeSkillSortTypes.Count;
            _lifeSkillSortTypes.Add(type);
            _lifeSkillIsDescSort.Add(true);
        }
        arrow.gameObject.SetActive(sortIndex >= 0);
        if (sortIndex >= 0)
            arrow.localRotation = Quaternion.Euler(0f, 0f, _lifeSkillIsDescSort[sortIndex] ? 0f : 180f);
        btn.transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = sortIndex < 0 ? "" : string.Format("{0}", sortIndex + 1);
        btn.transform.GetChild(btn.transform.childCount - 1).gameObject.SetActive(sortIndex >= 0);
        UpdateLifeSkillList(false);
    }

    /// <summary>
    /// Before the element is ready, only init calls build the list. Counts are taken over every id,
    /// not just visible ones, so a type toggle hides only when the id list has no skill of that
    /// type. Example: ids of types 2, 2 and 5 show counts 2 and 1, and every other type toggle is
    /// hidden.
    /// </summary>
    private void UpdateLifeSkillList(bool init = false) {
        if (!Element.Ready && !init)
            return;
        _showLifeSkillList.Clear();
        short[] lifeSkillCountArray = new short[16];
        for (int i = 0; i < _lifeSkillIdList.Count; i++) {
            short skillId = _lifeSkillIdList[i];
            Config.LifeSkillItem config = Config.LifeSkill.Instance[skillId];
            CToggle typeTog = _lifeSkillTypeTogGroup.Get(config.Type);
            if (typeTog.isOn)
                _showLifeSkillList.Add(skillId);
            lifeSkillCountArray[config.Type]++;
        }
        _lifeSkillTypeTogGroup.GetAll().ForEach(tog => {
            if (tog.Key >= 0) {
                short count = lifeSkillCountArray[tog.Key];
                tog.gameObject.SetActive(count > 0);
                tog.GetComponent<Refers>().CGet<TextMeshProUGUI>("Count").text = count.ToString();
            }
        });
        _showLifeSkillList.Sort(LifeSkillCompare);
        _lifeSkillScroll.UpdateData(_showLifeSkillList.Count);
    }

    /// <summary>
    /// Applies the sort keys in priority order, and the first key that differs decides. Items equal
    /// on all keys fall back to ascending template id, so the order is deterministic. For grade,
    /// descending puts higher grades first; for name, the descending flag compares L to R and
    /// ascending compares R to L.
    /// </summary>
    private int LifeSkillCompare(short skillL, short skillR) {
        Config.LifeSkillItem configL = Config.LifeSkill.Instance[skillL];
        Config.LifeSkillItem configR = Config.LifeSkill.Instance[skillR];
        for (int i = 0; i < _lifeSkillSortTypes.Count; i++) {
            switch (_lifeSkillSortTypes[i]) {
                case 0:
                    if (configL.Grade != configR.Grade)
                        return _lifeSkillIsDescSort[i] ? configR.Grade.CompareTo(configL.Grade) : configL.Grade.CompareTo(configR.Grade);
                    break;
                case 1:
                    if (configL.Name != configR.Name)
                        return _lifeSkillIsDescSort[i]
                            ? Utils_Sorting.CompareByCurrentLangEncoding(configL.Name, configR.Name)
                            : Utils_Sorting.CompareByCurrentLangEncoding(configR.Name, configL.Name);
                    break;
            }
        }
        return skillL.CompareTo(skillR);
    }

    /// <summary>
    /// Called by the infinity scroll for each visible cell. Cells can be reused, so every listener
    /// is cleared before it is set.
    /// </summary>
    private void OnRenderLifeSkill(int index, Refers skillView) {
        short skillId = _showLifeSkillList[index];
        Config.LifeSkillItem config = Config.LifeSkill.Instance[skillId];
        bool selectable = skillId == -1 || !_unselectableLifeSkillList.Contains(skillId);
        CButton button = skillView.GetComponent<CButton>();
        PointerTrigger trigger = skillView.GetComponent<PointerTrigger>();
        GameObject mouseOver = skillView.CGet<GameObject>("MouseOver");

        skillView.CGet<TextMeshProUGUI>("Name").text = config.Name;
        skillView.CGet<CImage>("GradeBack").SetSprite(ItemView.GetGradeIcon(config.Grade), false, null);
        skillView.CGet<TextMeshProUGUI>("Grade").text = LocalStringManager.Get(string.Format("LK_ShortGrade_{0}", config.Grade));
        skillView.CGet<CImage>("SkillType0").SetSprite(string.Format("sp_building_jiyituan_{0}", config.Type), false, null);
        skillView.CGet<CImage>("SkillType1").SetSprite(string.Format("sp_14_iconjiyizhanshi_{0}", config.Type), false, null);
        skillView.CGet<TextMeshProUGUI>("QualificationType").text = Config.LifeSkillType.Instance[config.Type].Name;
        // Shows three times the config's inheritance rate; a rate of 2 displays +6. The extra +3
        // appears only when the learned item reports 5 read pages.
        skillView.CGet<TextMeshProUGUI>("QualificationAdd1").text = string.Format("+{0}", config.InheritAttainmentAdiitionRate * 3);
        skillView.CGet<TextMeshProUGUI>("QualificationAdd2").text = _lifeSkillDataDict[skillId].GetReadPagesCount() == 5 ? "+3" : "";
        // Grays a cell only when it is unselectable and is not the previous choice, so the
        // previous choice keeps its normal look.
        skillView.CGet<DisableStyleRoot>("ElementsRoot").SetStyleEffect(skillId != _prevSelectedLifeSkillId && !selectable, true);
        skillView.CGet<GameObject>("CheckMark").SetActive(_currSelectedLifeSkillId == skillId);

        button.interactable = selectable;
        // Clicking moves the selection and redraws only the old and new cells; IndexOf finds the
        // old cell's position in the current filtered list.
        button.ClearAndAddListener(() => {
            if (_currSelectedLifeSkillId == skillId)
                return;
            short prevSkillId = _currSelectedLifeSkillId;
            _currSelectedLifeSkillId = skillId;
            if (prevSkillId >= 0)
                _lifeSkillScroll.RefreshCell(_showLifeSkillList.IndexOf(prevSkillId));
            _lifeSkillScroll.RefreshCell(index);
        });

        trigger.EnterEvent.RemoveAllListeners();
        // No hover highlight is shown on the selected cell.
        trigger.EnterEvent.AddListener(() => mouseOver.SetActive(_currSelectedLifeSkillId != skillId));
        trigger.ExitEvent.RemoveAllListeners();
        trigger.ExitEvent.AddListener(() => mouseOver.SetActive(false));
        mouseOver.SetActive(false);
    }

    /// <summary>
    /// Same all-toggle bookkeeping as OnLifeSkillTypeTogChange, applied to the combat type toggles.
    /// </summary>
    private void OnCombatSkillTypeTogChange(CToggle togNew, CToggle togOld) {
        if (_typeTogAutoSelecting)
            return;
        _typeTogAutoSelecting = true;
        if (togNew != null) {
            if (togNew.Key == -1) {
                for (int i = 0; i < _combatSkillTypeTogGroup.Count() - 1; i++) {
                    CToggle tog = _combatSkillTypeTogGroup.Get(i);
                    if (!tog.isOn)
                        _combatSkillTypeTogGroup.Set(tog, true);
                }
            } else if (_combatSkillTypeTogGroup.GetAllActive().Count >= _combatSkillTypeTogGroup.Count() - 1) {
                _combatSkillTypeTogGroup.Set(_combatSkillTypeTogGroup.Get(-1), true);
            }
        }
        if (togOld != null) {
            if (togOld.Key == -1) {
                for (int i = 0; i < _combatSkillTypeTogGroup.Count() - 1; i++)
                    _combatSkillTypeTogGroup.Set(_combatSkillTypeTogGroup.Get(i), false);
            } else {
                CToggle allTog = _combatSkillTypeTogGroup.Get(-1);
                if (allTog.isOn)
                    _combatSkillTypeTogGroup.Set(allTog, false);
            }
        }
        _typeTogAutoSelecting = false;
        UpdateCombatSkillList(false);
    }

    /// <summary>
    /// Also updates Confirm, which is disabled while the current combat selection is in the
    /// unselectable list. Skills of another equip type are dropped entirely, so they neither show
    /// nor count toward their type toggle. It reads display data for each listed id from the
    /// dictionary filled in OnNotifyGameData.
    /// </summary>
    private void UpdateCombatSkillList(bool init = false) {
        if (!Element.Ready && !init)
            return;
        CGet<CButton>("Confirm").interactable = !_unselectableCombatSkillList.Contains(_currSelectedCombatSkillId);
        short[] combatSkillCountArray = new short[14];
        _typeFilteredCombatSkillList.Clear();
        for (int i = 0; i < _combatSkillIdList.Count; i++) {
            short skillId = _combatSkillIdList[i];
            Config.CombatSkillItem config = Config.CombatSkill.Instance[skillId];
            CToggle typeTog = _combatSkillTypeTogGroup.Get(config.Type);
            if (_combatSkillEquipType == -1 || _combatSkillEquipType == config.EquipType) {
                if (typeTog.isOn)
                    _typeFilteredCombatSkillList.Add(_combatSkillDataDict[skillId]);
                combatSkillCountArray[config.Type]++;
            }
        }
        _combatSkillTypeTogGroup.GetAll().ForEach(tog => {
            if (tog.Key >= 0) {
                short count = combatSkillCountArray[tog.Key];
                tog.gameObject.SetActive(count > 0);
                tog.GetComponent<Refers>().CGet<TextMeshProUGUI>("Count").text = count.ToString();
            }
        });
        // Pins the caller's previous skill to the front of the scroll view's ordering.
        if (_prevSelectedCombatSkillId >= 0) {
            _combatSkillScroll.SortAndFilter.StaticAheadIdList.Clear();
            _combatSkillScroll.SortAndFilter.StaticAheadIdList.Add(_prevSelectedCombatSkillId);
        }
        _combatSkillScroll.SetCombatSkillList(_typeFilteredCombatSkillList, true, true, null, OnRenderCombatSkill, _addEmptyItem);
    }

    /// <summary>
    /// Null data is the empty item (id -1). A real skill is selectable only if it is not in the
    /// unselectable list, is not revoked and, when the practice check is on, has enough practice
    /// level: 100 for equip type 0, the global config value otherwise. Example: with the check on,
    /// an equip type 0 skill at level 80 is grayed out.
    /// </summary>
    private void OnRenderCombatSkill(CombatSkillDisplayData skillData, CombatSkillView skillView) {
        short skillTemplateId = skillData != null ? skillData.TemplateId : (short)-1;
        Config.CombatSkillItem config = skillTemplateId >= 0 ? Config.CombatSkill.Instance.GetItem(skillTemplateId) : null;
        bool brokenOut = skillData != null && CombatSkillStateHelper.IsBrokenOut(skillData.ActivationState);
        bool selectable = skillTemplateId == -1 || !_unselectableCombatSkillList.Contains(skillTemplateId);
        if (skillData != null) {
            if (selectable && !skillData.Revoked) {
                if (_checkEquipRequirePracticeLevel) {
                    int requirePracticeLevel = config.EquipType != 0 ? Config.GlobalConfig.Instance.EquipCombatSkillRequirePracticeLevel : 100;
                    selectable = skillData.PracticeLevel >= requirePracticeLevel;
                } else {
                    selectable = true;
                }
            } else {
                selectable = false;
            }
        } else {
            skillView.CGet<TextMeshProUGUI>("Name").text = LocalStringManager.Get((ushort)2991);
        }

        // RuntimeParam may be null, in which case ?. skips passing the practice check flag to the
        // tooltip.
        skillView.GetComponent<MouseTipDisplayer>().RuntimeParam?.Set("CheckEquipRequirePracticeLevel", _checkEquipRequirePracticeLevel);
        // In the combined view, the practice and page widgets give way to the inheritance bonus
        // row. Like the life cell, it shows three times the rate, plus +3 when the skill is broken
        // out.
        skillView.CGet<RectTransform>("GridCountBack").gameObject.SetActive(!SelectBoth);
        skillView.CGet<RectTransform>("BreakPageHolder").gameObject.SetActive(!SelectBoth && brokenOut);
        skillView.CGet<GameObject>("PracticeLevelBack").SetActive(!SelectBoth && !brokenOut);
        skillView.CGet<GameObject>("PageCountBack").SetActive(!SelectBoth);
        skillView.CGet<GameObject>("AddQualification").SetActive(SelectBoth);
        if (SelectBoth) {
            skillView.CGet<TextMeshProUGUI>("QualificationType").text = Config.CombatSkillType.Instance[config.Type].Name;
            skillView.CGet<TextMeshProUGUI>("QualificationAdd1").text = string.Format("+{0}", config.InheritAttainmentAdiitionRate * 3);
            skillView.CGet<TextMeshProUGUI>("QualificationAdd2").text = CombatSkillStateHelper.IsBrokenOut(skillData.ActivationState) ? "+3" : "";
        }

        skillView.SetInteractable(selectable);
        skillView.SetChecked(_currSelectedCombatSkillId == skillTemplateId);
        // PrevMark marks the caller's previous choice, which, as in the life list, is never
        // grayed.
        skillView.CGet<GameObject>("PrevMark").SetActive(skillTemplateId == _prevSelectedCombatSkillId);
        skillView.CGet<DisableStyleRoot>("GrayRoot").SetStyleEffect(skillTemplateId != _prevSelectedCombatSkillId && !selectable, true);
        // RefreshCell here takes template ids, unlike the life scroll, which takes an index. The
        // clicked cell becomes non-interactable so it cannot be picked again, and Confirm is
        // re-evaluated for the new id.
        skillView.GetComponent<CButton>().ClearAndAddListener(() => {
            if (_currSelectedCombatSkillId == skillTemplateId)
                return;
            short prevSkillId = _currSelectedCombatSkillId;
            _currSelectedCombatSkillId = skillTemplateId;
            _combatSkillScroll.RefreshCell(prevSkillId);
            _combatSkillScroll.RefreshCell(_currSelectedCombatSkillId);
            skillView.SetInteractable(false);
            CGet<CButton>("Confirm").interactable = !_unselectableCombatSkillList.Contains(_currSelectedCombatSkillId);
        });
    }
}
